/*
 * Builds the server-side control tree for the onboarding dashboard page. The constructor records
 * the page's virtual path and, the first time it runs, the list of files the page depends on.
 * FrameworkInitialize then calls __BuildControlTree, which points the page at MasterPg.master and
 * registers two content templates. When the master page fills its placeholders,
 * __BuildControlHeaderContent adds a script include and a style block, and
 * __BuildControlBodyContent adds labels, a text box, a button, hidden fields and a table row
 * holding five count cards, interleaved with literal HTML fragments in render order. Each
 * __BuildControl method creates one control, stores it in the matching field inherited from
 * ADM_OnboardDashboard, and reports it to an optional tracing helper that is looked up once by
 * reflection and skipped when absent.
 */
namespace ASP {
    
    
    /// <summary>
    /// The request pipeline instantiates this class for ~/ADM/OnboardDashboard.aspx. Control fields
    /// and the event handlers wired below, such as btnRest_Click and hdnOnboardHr_ValueChanged, are
    /// not declared here and so come from the ADM_OnboardDashboard base class. This class only
    /// assembles the markup around them.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adm_onboarddashboard_aspx : global::ADM_OnboardDashboard, System.Web.IHttpHandler {

        /// <summary>
        /// Static, so it is shared by every instance in the application domain. It is set only
        /// after __fileDependencies has been assigned, so a true value means the dependency list is
        /// ready.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds whatever GetWrappedFileDependencies returned on the first constructor call;
        /// FrameworkInitialize hands this same object to every later instance.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// A page instance serves one request, so this runs on each request, while the static block
        /// inside runs only while __initialized is still false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public adm_onboarddashboard_aspx() {
            // The framework uses this app-relative path to resolve ~ paths for this instance, such
            // as the master page file set in __BuildControlTree.
            this.AppRelativeVirtualPath = "~/ADM/OnboardDashboard.aspx";
            // Once the flag is true, later instances skip both building the array and the wrapping
            // call.
            if ((global::ASP.adm_onboarddashboard_aspx.@__initialized == false)) {
                // Ten entries: the master page and its code file, this page and its code file, and
                // three user controls, each with markup and code file. The array length must cover
                // the highest index used, 9, or the last assignment throws
                // IndexOutOfRangeException.
                string[] fileDependencies = new string[10];
                fileDependencies[0] = "~/MasterPg.master";
                fileDependencies[1] = "~/ADM/OnboardDashboard.aspx";
                fileDependencies[2] = "~/ADM/OnboardDashboard.aspx.cs";
                fileDependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                fileDependencies[4] = "~/MasterPg.master.cs";
                fileDependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                fileDependencies[6] = "~/UserControls/UserAgreement.ascx";
                fileDependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                fileDependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                fileDependencies[9] = "~/UserControls/Disclaimer.ascx";
                // The wrapped form is kept instead of the raw paths, so FrameworkInitialize can
                // pass it straight to AddWrappedFileDependencies.
                global::ASP.adm_onboarddashboard_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                // The flag is set after the list is stored, so it never reports ready before the
                // list exists.
                global::ASP.adm_onboarddashboard_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds and applies to the current request, so it is set per
            // instance. 30,000,000 seconds divided by 86,400 seconds per day gives about 347 days
            // before the server would abort the request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// First child of the head placeholder. In the browser, the script path is relative to the
        /// page URL under ADM, so ../navbar_files points to a folder beside ADM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    ";
            @__ctrl.TemplateControl = this;
            // Argument list for the tracing helper: the control first, then a null and three fixed
            // values. Invoke passes the array positionally, so its length and order must fit the
            // helper's parameters.
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    353,
                    87,
                    true};
            // Does nothing when the helper method could not be resolved.
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks the tracing helper type up by its assembly-qualified name. throwOnError false
        /// makes a missing assembly return null instead of throwing, and ignoreCase false requires
        /// the exact casing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                // GetMethod returns null when no public method has that name, so either failure
                // leaves null. If several public overloads share the name, GetMethod throws
                // AmbiguousMatchException, which would fail type initialization.
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Every builder passes through here, so tracing is all or nothing. The MethodInfo resolved
        /// at type initialization is either invoked as a static call or skipped for every control.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.adm_onboarddashboard_aspx.__PageInspector_SetTraceDataMethod != null)) {
                // The null target makes this a static call. An exception thrown inside the helper
                // comes back wrapped in TargetInvocationException and would stop the tree from
                // being built.
                global::ASP.adm_onboarddashboard_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Style rules for the dashboard cards. partially-box is the card, partially-icon is the
        /// coloured square, and cPartial, cAssigned, cSubmit and cClose set each card's icon
        /// colour. cOpen is used in the body markup but has no rule in this block. left-partially
        /// splits the partial card into two halves floated left, lpOne adds a dashed divider, and
        /// the media query fixes large-box at 200px high on screens up to 600px wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n\r\n    <style>\r\n        /*new hrms start here*/\r\n        .partially-icon i {\r\n            font-size: 20px;\r\n        }\r\n\r\n        .partially-box {\r\n            /*background-color: #5a9bd5;*/\r\n            background-color: #fff;\r\n            padding: 18px;\r\n            /*  color: #fff;*/\r\n            border-radius: 6px;\r\n            margin-bottom: 30px;\r\n            text-align: center;\r\n            letter-spacing: 1px;\r\n            box-shadow: 0 4px 25px 0 rgba(0,0,0,.1);\r\n            -webkit-transition: all .3s ease-in-out;\r\n            min-height: 150px;\r\n            color: #6c757d;\r\n            position: relative;\r\n            box-shadow: 0 0.46875rem 2.1875rem rgba(90,97,105,0.1), 0 0.9375rem 1.40625rem rgba(90,97,105,0.1), 0 0.25rem 0.53125rem rgba(90,97,105,0.12), 0 0.125rem 0.1875rem rgba(90,97,105,0.1);\r\n        }\r\n\r\n        .partially-icon {\r\n            background-color: #6777ef;\r\n            color: #fff;\r\n            width: 45px;\r\n            height: 45px;\r\n            border-radius: 8px;\r\n            padding: 0px 0px;\r\n            text-align: center;\r\n            font-size: 20px;\r\n            line-height: 45px;\r\n            /* position: absolute; */\r\n            margin: -4px 0 15px -4px;\r\n        }\r\n\r\n        .partially-tite i {\r\n            display: block;\r\n            position: absolute;\r\n            top: -12px;\r\n            right: 0;\r\n            left: 0;\r\n            margin: auto;\r\n            background-color: #fff;\r\n            width: 30px;\r\n            height: 30px;\r\n            font-size: 15px;\r\n            color: #4598d0;\r\n            border-radius: 100%;\r\n            padding: 8px 0;\r\n            box-shadow: 0 2px 4px 0 rgba(0,0,0,.2) !important;\r\n        }\r\n\r\n        .partially-tite {\r\n            font-size: 17px;\r\n            position: absolute;\r\n            top: 12px;\r\n            right: 12px;\r\n            margin: 0;\r\n            font-weight: 700;\r\n        }\r\n\r\n            .partially-tite span {\r\n                font-size: 40px;\r\n                font-weight: normal;\r\n                color: #337ab7;\r\n                font-style: italic;\r\n            }\r\n\r\n        /*.icon-background:nth-child(2) .partially-icon*/\r\n        .cPartial {\r\n            background-color: #70b55a;\r\n            margin-bottom: 0;\r\n        }\r\n\r\n        /*.icon-background:nth-child(3) .partially-icon*/ .cAssigned {\r\n            background-color: #23b9b0;\r\n        }\r\n\r\n        /*.icon-background:nth-child(4) .partially-icon*/ .cSubmit {\r\n            background-color: #f38327;\r\n        }\r\n\r\n        /*.icon-background:nth-child(5) .partially-icon*/ .cClose {\r\n            background-color: #f1c40f;\r\n        }\r\n\r\n        .left-partially .partially-tite {\r\n            position: initial;\r\n        }\r\n\r\n        .partially-box p {\r\n            font-size: 12px;\r\n            line-height: 20px;\r\n        }\r\n\r\n        .left-partially {\r\n            text-align: left;\r\n            width: 50%;\r\n            display: inline-block;\r\n            float: left;\r\n            overflow: hidden;\r\n        }\r\n\r\n            .left-partially .partially-tite {\r\n                margin: 0px 0 2px;\r\n            }\r\n\r\n        /*.left-partially:after {\r\n                content: \"\";\r\n                width: 1px;\r\n                height: 96px;\r\n                \r\n                position: absolute;\r\n                left: -125px;\r\n                right: 0;\r\n                margin: auto;\r\n                \r\n                bottom: 0;\r\n                border: 1px dashed #ffe9d7;\r\n            }*/\r\n\r\n        .lpOne {\r\n            border-right: 2px dashed #ffe9d7;\r\n            width: 44%;\r\n            margin-right: 5%;\r\n        }\r\n\r\n        /*for smaller display*/\r\n        @media only screen and (max-width: 600px) {\r\n            .large-box {\r\n                height: 200px;\r\n            }\r\n        }\r\n    </style>\r\n\r\n";
            @__ctrl.TemplateControl = this;
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    4055,
                    3825,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the master page instantiates the HeadContentPlaceHolder template. The script
        /// literal is added before the style literal, which is the order they render in the head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            // Children go in through IParserAccessor, the same path markup parsing uses, so the
            // placeholder container decides how to accept them.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Opens the wrapper div that __BuildControl__control29 closes, so these two fragments must
        /// stay paired.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n    <div>\r\n        ";
            @__ctrl.TemplateControl = this;
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    7987,
                    21,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The page's ScriptManager. A page may hold only one, so adding another one anywhere in
        /// the tree would throw at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // Storing the instance in the inherited field lets the code-behind refer to
            // ScriptManager1 by name.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    8008,
                    84,
                    false};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the 750px-wide outer table and the first cell, which holds the heading label. The
        /// table is closed by __BuildControl__control27.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ";
            @__ctrl.TemplateControl = this;
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    8092,
                    162,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The heading label starts with empty text, so any visible heading comes from the
        /// code-behind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeading() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeading = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet theme skin is applied before the properties below are set, so the ID
            // and Text assigned here override any values from the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHeading";
            @__ctrl.Text = "";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    8254,
                    62,
                    false};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading row and opens a row with class tdInfo_ErrMsg. Its single cell holds
        /// both message labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n            <tr class=\"tdInfo_ErrMsg\">\r\n                <td>\r\n                    ";
            @__ctrl.TemplateControl = this;
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    8316,
                    126,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The error label shows red text. With no initial Text it renders an empty span until the
        /// code-behind fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    8442,
                    69,
                    false};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating the two message labels inside the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                    ";
            @__ctrl.TemplateControl = this;
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    8511,
                    22,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label that shares the cell with lblErrMsg; the two differ only by ID and colour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            // FromArgb with three arguments gives an opaque colour with red 0, green 102 and blue
            // 153, which is #006699 in hex.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    8533,
                    70,
                    false};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row; trMain is added next as the following row of the same table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n            ";
            @__ctrl.TemplateControl = this;
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    8603,
                    56,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the content of trMain's single cell with nested tables that lay out the HR picker
        /// row. Unlike the literals outside the cell, it gets no TemplateControl assignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    8712,
                    268,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the HR picker. Despite its ID, it shows the text Select Onboard HR.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Select Onboard HR";
            // An empty ToolTip renders no title attribute.
            @__ctrl.ToolTip = "";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    8980,
                    88,
                    false};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens a three-column cell for the read-only text box and the
        /// search link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                                        <td colspan=\"3\">\r\n                                            ";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    9068,
                    151,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the chosen onboard HR. ReadOnly blocks typing in the browser, and a read-only
        /// TextBox ignores its posted value on postback, so its Text changes only through server
        /// code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtOnboardEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtOnboardEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtOnboardEmp";
            // Unit with UnitType.Pixel renders as width:350px.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    9219,
                    109,
                    false};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The link calls the client function openSearch with the IDs of the two hidden fields
        /// added at the end of the body. The function declares only two parameters, so the third
        /// argument, 'onboard', has no effect there.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            <a href=\"javascript:openSearch(\'hdnOnboardHr\',\'txtHFld\',\'onboard\')\">\r\n                                                <img id=\"Img1\" align=\"middle\" border=\"0\" src=\"../images/emp1.gif\"\r\n                                                    width=\"16\" height=\"16\" />\r\n                                            </a>\r\n                                        </td>\r\n                                        <td>\r\n                                            ";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    9328,
                    497,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the Reset button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            ";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    9920,
                    46,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reset button. It submits the form, and on postback its Click event is handled by
        /// btnRest_Click in the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnRest() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRest = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRest";
            @__ctrl.Text = "Reset";
            // The handler is attached while the tree is built, before the life-cycle stage in
            // which postback events are raised.
            @__ctrl.Click += new System.EventHandler(this.btnRest_Click);
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    9966,
                    79,
                    false};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the picker tables and opens the row that holds the five count cards inside a div
        /// with class row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n\r\n                                <hr />\r\n                                <br />\r\n                                <div class=\"row\">\r\n                                    ";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    10045,
                    435,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Head of the Open card. lblOpen is inserted between this fragment and
        /// __BuildControl__control17, inside the h3, so the count appears next to the title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        <div class=\"partially-box\">\r\n                                            <div class=\"partially-icon cOpen\">\r\n                                                <i class=\"fa fa-folder-open\" aria-hidden=\"true\"></i>\r\n                                            </div>\r\n                                            <h3 class=\"partially-tite\">Open\r\n                                    ";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    10546,
                    418,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The counter2 class is the hook the script at the end of the body uses to animate this
        /// number; without it this card's count would not animate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblOpen() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblOpen = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblOpen";
            @__ctrl.CssClass = "counter2";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    10964,
                    71,
                    false};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Open card's heading and box. The enclosing divOpen element writes its own end
        /// tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            </h3>\r\n                                            <p>Total Employee(s) Pending for Onboard Activity</p>\r\n                                        </div>\r\n                                    ";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    11035,
                    236,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the other cards, the Open card's outer div is a server control, so the
        /// code-behind can reach it through divOpen. Its three children are added in the order they
        /// render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivOpen() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divOpen = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "col-md-4 icon-background");
            // The class attribute was set just above through IAttributeAccessor, which stores it
            // as a plain attribute rather than a style property.
            @__ctrl.ID = "divOpen";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblOpen();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    10480,
                    797,
                    false};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the wider col-md-8 card for partially completed work. Its markup runs on through
        /// __BuildControl__control19 and __BuildControl__control20, with no control between those
        /// fragments.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n\r\n                                    <div class=\"col-md-8 icon-background cPartialMain\">\r\n                                        <div class=\"partially-box large-box\" style=\"padding-top: 6px\">\r\n                                            <div class=\"partially-icon cPartial\" style=\"margin: 0\">\r\n                                                ";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    11277,
                    346,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the partial card's icon block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                ";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    11677,
                    50,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Finishes the partial card's icon and title, then opens its left half, Not Started, whose
        /// count label follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                <i class=\"fas fa-history\"></i>\r\n                                            </div>\r\n                                            <h3 class=\"partially-tite\">Partially Completed\r\n                                            </h3>\r\n                                            <div class=\"left-partially lpOne\">\r\n                                                <h3 class=\"partially-tite\">Not Started\r\n                                                                                                   ";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    11766,
                    544,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Not Started count, animated by the counter2 script like the other count labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblNotStarted() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblNotStarted = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblNotStarted";
            @__ctrl.CssClass = "counter2";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    12310,
                    77,
                    false};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Not Started half and opens the Activity Initiated half of the same card.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n\r\n                                                </h3>\r\n                                                <p>\r\n                                                    Total Employee(s) Not started or<br>\r\n                                                    Not Agreed for Onboard Activity\r\n                                                </p>\r\n                                            </div>\r\n                                            <div class=\"left-partially\">\r\n                                                <h3 class=\"partially-tite\">Activity Initiated \r\n                                                       ";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    12387,
                    618,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Activity Initiated count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblInitiated() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblInitiated = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblInitiated";
            @__ctrl.CssClass = "counter2";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    13005,
                    76,
                    false};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the partial card and its col-md-8 column, then opens the Assigned card up to its
        /// title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n\r\n                                                </h3>\r\n                                                <p>\r\n                                                    Total Employee(s) Started Onboard\r\n                                        <br>\r\n                                                    Activity\r\n                                                </p>\r\n                                            </div>\r\n                                        </div>\r\n                                    </div>\r\n\r\n                                    <div class=\"col-md-4 icon-background\">\r\n                                        <div class=\"partially-box\">\r\n                                            <div class=\"partially-icon cAssigned\">\r\n                                                <i class=\"fa fa-handshake\" aria-hidden=\"true\"></i>\r\n                                            </div>\r\n                                            <h3 class=\"partially-tite\">Assigned                                        \r\n                                    ";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    13081,
                    1045,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assigned count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblAssigned() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAssigned = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAssigned";
            @__ctrl.CssClass = "counter2";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    14126,
                    75,
                    false};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Assigned card and opens the Submitted card. Its icon markup continues in
        /// __BuildControl__control24.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            </h3>\r\n                                            <p>\r\n                                                Total Employee(s) Allocated to\r\n                                    <br>\r\n                                                Onboard HR\r\n                                            </p>\r\n                                        </div>\r\n                                    </div>\r\n\r\n                                    <div class=\"col-md-4 icon-background\">\r\n                                        <div class=\"partially-box\">\r\n                                            <div class=\"partially-icon cSubmit\">\r\n                                                ";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    14201,
                    703,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Finishes the Submitted icon and title, ready for lblSubmitted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                <i class=\"fas fa-clipboard-check\"></i>\r\n                                            </div>\r\n                                            <h3 class=\"partially-tite\">Submitted \r\n                                        ";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    14957,
                    265,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Submitted count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblSubmitted() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSubmitted = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSubmitted";
            @__ctrl.CssClass = "counter2";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    15222,
                    76,
                    false};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Submitted card and opens the Close card up to its title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            </h3>\r\n                                            <p>\r\n                                                Total Employee(s) Onboard activity<br>\r\n                                                submitted\r\n                                            </p>\r\n                                        </div>\r\n                                    </div>\r\n\r\n                                    <div class=\"col-md-4 icon-background\">\r\n                                        <div class=\"partially-box\">\r\n                                            <div class=\"partially-icon cClose\">\r\n                                                <i class=\"fa fa-check-circle\" aria-hidden=\"true\"></i>\r\n                                            </div>\r\n                                            <h3 class=\"partially-tite\">Close \r\n                                        ";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    15298,
                    893,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Close count, the last of the six counter2 labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblClose() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblClose = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblClose";
            @__ctrl.CssClass = "counter2";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    16191,
                    72,
                    false};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Close card, the row div, and the nested tables opened by
        /// __BuildControl__control11. After this fragment, the cell from __BuildControl__control10
        /// ends with its own td tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            </h3>\r\n                                            <p>\r\n                                                Total Employee(s) Onboard Approval\r\n                                    <br>\r\n                                                Done\r\n                                            </p>\r\n                                        </div>\r\n                                    </div>\r\n                                </div>\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                ";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    16263,
                    576,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds trMain's single cell and fills it with twenty-three children in render order: the
        /// picker caption, text box, search link and Reset button, then the five cards. Literal
        /// fragments open tags that later fragments close, so adding or reordering a child must
        /// keep the tag pairs balanced in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // HtmlTableCell created with "td" renders a td element and writes its end tag after
            // the children.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblGrade();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtOnboardEmp();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Button @__ctrl7;
            @__ctrl7 = this.@__BuildControlbtnRest();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl9;
            // The whole Open card arrives as one server div that already holds its own children,
            // so only one child is added here for it.
            @__ctrl9 = this.@__BuildControldivOpen();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.@__BuildControllblNotStarted();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Label @__ctrl15;
            @__ctrl15 = this.@__BuildControllblInitiated();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Label @__ctrl17;
            @__ctrl17 = this.@__BuildControllblAssigned();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.@__BuildControllblSubmitted();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = this.@__BuildControllblClose();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl23);
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    8708,
                    8136,
                    false};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// HtmlTableRow takes cells through its Cells collection rather than AddParsedSubObject, so
        /// the cell is added there. The row gets exactly one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Everything below the message row lives in this row's single cell. Any change the
        /// code-behind makes to trMain, for example to Visible, therefore applies to the picker and
        /// all five cards at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrMain() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trMain";
            // The cells are filled before the trace call, so the row already holds its content
            // when reported.
            this.@__BuildControl__control9(@__ctrl.Cells);
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    8659,
                    8204,
                    false};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the outer table opened by __BuildControl__control5. The hidden fields that follow
        /// sit outside that table but inside the wrapper div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n\r\n        </table>\r\n        ";
            @__ctrl.TemplateControl = this;
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    16863,
                    30,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// This hidden field's ID is what the search link passes to openSearch. ValueChanged is
        /// raised on postback only when the posted value differs from the value the field held
        /// before, and hdnOnboardHr_ValueChanged in the base class handles it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnOnboardHr() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnOnboardHr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnOnboardHr";
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnOnboardHr_ValueChanged);
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    16893,
                    95,
                    false};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n        ";
            @__ctrl.TemplateControl = this;
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    16988,
                    10,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// openSearch writes into this field before opening the popup. No server event is wired to
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    16998,
                    47,
                    false};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the wrapper div, loads the waypoints and counterUp scripts, then runs the inline
        /// script. The includes must come first because counterUp is called as soon as the inline
        /// script executes. counterUp animates each counter2 element up to its rendered number,
        /// stepping every 10 ms over 1000 ms. Called with 'hdnOnboardHr' and 'txtHFld', openSearch
        /// stores parntId + 'hdnOnboardHr' in the element with ID parntId + 'txtHFld', then opens
        /// GenericSerach.aspx?CallFrom=OnboardHr in a 785 by 285 window named Search.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n\r\n\r\n    </div>\r\n    <script src=\"../navbar_files/V502/Js/jquery.waypoints.min.js\"></script>\r\n\r\n    <script src=\"../navbar_files/V502/Js/jquery.counterup.min.js\"></script>\r\n    <script>\r\n        $(\'.counter2\').counterUp({\r\n            delay: 10,\r\n            time: 1000\r\n        });\r\n        function openSearch(ref, hdnfield) {\r\n            var hdnQuery = \"OnboardHr\";\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n        }\r\n\r\n    </script>\r\n";
            @__ctrl.TemplateControl = this;
            object[] __PageInspector_Parameters = new object[] {
                    @__ctrl,
                    null,
                    17045,
                    630,
                    true};
            this.__PageInspector_SetTraceData(__PageInspector_Parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the master page instantiates BodyContentPlaceHolder. It adds fifteen children
        /// in render order: the opening div, ScriptManager1, the outer table with its heading and
        /// message rows, trMain, the table's closing fragment, the two hidden fields and the
        /// closing scripts. Each run creates fresh controls, so the inherited fields point at the
        /// controls from the latest run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblHeading();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl10;
            @__ctrl10 = this.@__BuildControltrMain();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.HiddenField @__ctrl12;
            @__ctrl12 = this.@__BuildControlhdnOnboardHr();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.HiddenField @__ctrl14;
            @__ctrl14 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl15);
        }
        
        /// <summary>
        /// Sets page-level options, then registers the two content templates by placeholder ID.
        /// Those IDs must match ContentPlaceHolder IDs in MasterPg.master, or applying the master
        /// page fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.adm_onboarddashboard_aspx @__ctrl) {
            @__ctrl.Title = "";
            // This is set during FrameworkInitialize, which comes before PreInit, so the base
            // class can still replace the master page in PreInit.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // Always makes the framework encrypt the page's view state on every response, whether
            // or not any control requests it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Postbacks from the Reset button or the hidden field bring the browser back to the
            // same scroll position.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Gives the page, through any override in the base class, a chance to set the culture
            // before the templates are registered.
            this.InitializeCulture();
            // CompiledTemplateBuilder wraps the builder method as a template. The method runs
            // later, when the master page instantiates the template into its placeholder, not at
            // this line.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace between the page's Content blocks is kept as literal children of the
            // page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Order matters: base setup first, then the whole control tree, then the dependency list.
        /// Later life-cycle stages expect the controls and their event wiring to exist.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Reuses the static list filled in the constructor. The constructor always runs before
            // this method on an instance, so the list is set by then.
            this.AddWrappedFileDependencies(global::ASP.adm_onboarddashboard_aspx.@__fileDependencies);
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// Returns the same fixed value for every instance; the page framework uses it to identify
        /// this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -134622384;
        }
        
        /// <summary>
        /// Entry point the request pipeline calls through IHttpHandler. It defers entirely to
        /// Page.ProcessRequest, which runs the page life cycle, FrameworkInitialize included.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Resolved once, when the type is initialized, so it is ready before the first builder
        /// runs. A null result turns every call to __PageInspector_SetTraceData into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.adm_onboarddashboard_aspx.__PageInspector_LoadHelper("SetTraceData");
    }
}
