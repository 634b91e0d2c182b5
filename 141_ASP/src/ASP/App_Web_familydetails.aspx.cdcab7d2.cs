/*
 * Builds the control tree for the page at ~/FamilyDetails.aspx as a subclass of FamilyDetails. On
 * each request FrameworkInitialize calls __BuildControlTree, which sets the master page and
 * registers a head template and a body template. Their builder methods add HTML fragments, labels,
 * two grids, two SqlDataSource controls and two hidden fields in markup order. Most builders pass
 * the new control to __PageInspector_SetTraceData, which forwards it to a trace helper loaded once
 * by reflection and does nothing when that helper is absent. Static fields hold a file dependency
 * list that the first instance builds and every later instance reuses.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///familydetails_aspx
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class familydetails_aspx : global::FamilyDetails, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances. It stays false until the first constructor run has filled
        /// __fileDependencies; after that, constructors skip the dependency block.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list from GetWrappedFileDependencies. FrameworkInitialize
        /// adds it to each instance, which works because the constructor runs before
        /// FrameworkInitialize and fills it on the first request.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Resolved once when the type is initialised. It stays null when the trace helper type or
        /// its SetTraceData method cannot be found, and then every trace call in this class does
        /// nothing.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.familydetails_aspx.@__PageInspector_LoadHelper("SetTraceData");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public familydetails_aspx() {
            string[] dependencies;
            // Set on every instance, unlike the dependency list, because it is instance state
            // rather than shared state.
            this.AppRelativeVirtualPath = "~/FamilyDetails.aspx";
            // Only the first instance fills the shared list; later instances see the flag set and
            // reuse the stored value.
            if ((global::ASP.familydetails_aspx.@__initialized == false)) {
                // The array size must equal the number of entries below. The twelve paths are the
                // master page, this page and four user controls, each listed as both markup and
                // code file.
                dependencies = new string[12];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/FamilyDetails.aspx";
                dependencies[2] = "~/UserControls/SpineLiteral.ascx";
                dependencies[3] = "~/UserControls/SpineLiteral.ascx.cs";
                dependencies[4] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[5] = "~/MasterPg.master.cs";
                dependencies[6] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[7] = "~/FamilyDetails.aspx.cs";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // Wraps the virtual paths into the form AddWrappedFileDependencies expects, so a
                // change to any listed file is tracked as a dependency of this page.
                global::ASP.familydetails_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the list is stored, so the flag never reports a list that is not
                // yet there.
                global::ASP.familydetails_aspx.@__initialized = true;
            }
            // ScriptTimeout is counted in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400) before the request is cut off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Two meta tags ask for a 0.5 second blend transition on page entry and page exit. The
            // surrounding whitespace is kept as part of the head markup.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            // Records this page as the template that owns the literal.
            @__ctrl.TemplateControl = this;
            // The argument list is the control, a null, two integers and a flag. Invoke passes it
            // unchanged, so its length must match the parameter count of the helper method, or
            // reflection throws.
            global::System.Object[] @__control2_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    684,
                    151,
                    true};
            // Does nothing when the helper method was not found at type initialisation.
            this.@__PageInspector_SetTraceData(@__control2_invokeParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method by name on the trace helper type, returning null at any step
        /// that finds nothing.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // throwOnError is false, so a missing assembly or type gives null instead of an
            // exception. ignoreCase is false, so the type name must match exactly.
            global::System.Type traceHelperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Mi" +
                    "crosoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neu" +
                    "tral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((traceHelperType != null)) {
                // GetMethod returns null when no public method has this name, and callers treat
                // that the same as a missing type.
                return traceHelperType.GetMethod(helperName);
            }
            // Reached when the type could not be loaded; the null result turns every trace call
            // into a no-op.
            return null;
        }
        
        /// <summary>
        /// Calls the helper as a static method, which is why the target is null; the caller's array
        /// becomes the argument list.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // Guards every trace call, so the page renders the same whether or not the helper is
            // present.
            if ((global::ASP.familydetails_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.familydetails_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            // The literal below holds both page script and a style block. The styles hide the tab
            // button strip and show a select box on narrow screens. At 768px width and above the
            // two swap, and the tab panel is pulled up 1px to meet the buttons.
            global::System.Web.UI.LiteralControl @__ctrl;
            // Loads two script files and defines page script. dataTableinit applies the table
            // plugin to the tblGrid and tblGrid2 classes, which are the CSS classes of GridView1
            // and GridView2. SetTabView marks the first tab active, hides every panel but the
            // first, and keeps the links and select box in step. The last block shows liTab02 only
            // when hdnGccLicense is Y and hdnIsCountryCode974 is not Y; for example, Y and N shows
            // it, while Y and Y leaves it hidden.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    <script src=\"navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n\r\n        function dataTableinit() {\r\n\r\n            DataTableConfig.noDatatable = true;\r\n            $('.tblGrid').applyDataTable(); // mandatory\r\n            $('.tblGrid2').applyDataTable(); // mandatory\r\n        }\r\n\r\n        $(document).ready(function () {\r\n            SetTabView();\r\n        });\r\n\r\n        function SetTabView() {\r\n            $(function () {\r\n                var $tabButtonItem = $('#tab-button li'),\r\n                    $tabSelect = $('#tab-select'),\r\n                    $tabContents = $('.tab-contents'),\r\n                    activeClass = 'is-active';\r\n\r\n                $tabButtonItem.first().addClass(activeClass);\r\n                $tabContents.not(':first').hide();\r\n\r\n                $tabButtonItem.find('a').on('click', function (e) {\r\n                    var target = $(this).attr('href');\r\n\r\n                    $tabButtonItem.removeClass(activeClass);\r\n                    $(this).parent().addClass(activeClass);\r\n                    $tabSelect.val(target);\r\n                    $tabContents.hide();\r\n                    $(target).show();\r\n                    e.preventDefault();\r\n                });\r\n\r\n                $tabSelect.on('change', function () {\r\n                    var target = $(this).val(),\r\n                        targetSelectNum = $(this).prop('selectedIndex');\r\n\r\n                    $tabButtonItem.removeClass(activeClass);\r\n                    $tabButtonItem.eq(targetSelectNum).addClass(activeClass);\r\n                    $tabContents.hide();\r\n                    $(target).show();\r\n                });\r\n            });\r\n\r\n            if ($(\"#\" + parntId + \"hdnGccLicense\").val() != \"Y\") {\r\n                $('#liTab02').css('display', 'none')\r\n            }\r\n            else {\r\n                if ($(\"#\" + parntId + \"hdnIsCountryCode974\").val() != \"Y\") {\r\n                    $('#liTab02').removeAttr('style')\r\n                }\r\n            }\r\n        }\r\n\r\n    </script>\r\n    <style>\r\n        .gridwidth1 {\r\n            width: 1060px;\r\n            margin-top: 2%;\r\n            margin-bottom: 2%;\r\n        }\r\n        /*table View css*/\r\n        .tabs {\r\n            max-width: 100%;\r\n            margin: 0 auto;\r\n            /*padding: 0 20px;*/\r\n            margin-top: 10px;\r\n        }\r\n\r\n        #tab-button {\r\n            display: table;\r\n            table-layout: fixed;\r\n            width: 100%;\r\n            margin: 0;\r\n            padding: 0;\r\n            list-style: none;\r\n        }\r\n\r\n            #tab-button li {\r\n                display: table-cell;\r\n                width: 20%;\r\n            }\r\n\r\n                #tab-button li a {\r\n                    display: block;\r\n                    padding: .5em;\r\n                    background: #eee;\r\n                    border: 1px solid #ddd;\r\n                    text-align: center;\r\n                    color: #000;\r\n                    text-decoration: none;\r\n                }\r\n\r\n                #tab-button li:not(:first-child) a {\r\n                    border-left: none;\r\n                }\r\n\r\n                #tab-button li a:hover,\r\n                #tab-button .is-active a {\r\n                    border-bottom-color: transparent;\r\n                    background: #fff;\r\n                }\r\n\r\n        .tab-contents {\r\n            padding: .5em 2em 1em;\r\n            border: 1px solid #ddd;\r\n        }\r\n\r\n\r\n\r\n        .tab-button-outer {\r\n            display: none;\r\n        }\r\n\r\n        .tab-contents {\r\n            margin-top: 20px;\r\n        }\r\n\r\n        @media screen and (min-width: 768px) {\r\n            .tab-button-outer {\r\n                position: relative;\r\n                /*z-index: 2;*/\r\n                display: block;\r\n            }\r\n\r\n            .tab-select-outer {\r\n                display: none;\r\n            }\r\n\r\n            .tab-contents {\r\n                position: relative;\r\n                top: -1px;\r\n                margin-top: 0;\r\n            }\r\n        }\r\n\r\n        .GccMargin {\r\n            margin-top: 22px;\r\n            margin-bottom: 11px;\r\n        }\r\n    </style>\r\n");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__control3_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    920,
                    4253,
                    true};
            this.@__PageInspector_SetTraceData(@__control3_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            // The container is cast to IParserAccessor so children are added the same way the
            // parser adds them, appended in call order.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The same local is reused for the second literal; only the order of the two
            // AddParsedSubObject calls matters.
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the outer div and a 750px-wide table. The matching closing tags are in
            // control43, so these two literals must change together.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__control4_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    5343,
                    109,
                    true};
            this.@__PageInspector_SetTraceData(@__control4_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the first row and the cell that holds the heading label; control6 closes both.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__control5_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    6849,
                    78,
                    true};
            this.@__PageInspector_SetTraceData(@__control5_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHeading() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the lblHeading field that this class inherits from FamilyDetails, so code
            // there can change the heading after the tree is built.
            this.@lblHeading = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the stylesheet theme skin before the properties below are set, so values set
            // here override the skin.
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.Text = "Family Details";
            @__ctrl.ID = "lblHeading";
            global::System.Object[] @__control6_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    6927,
                    76,
                    false};
            this.@__PageInspector_SetTraceData(@__control6_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the heading row and opens a 40px-high row. The cell holds only whitespace,
            // and control7 closes it.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height: 40px\" class=\"padTop10 padBotm10\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__control7_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    7003,
                    152,
                    true};
            this.@__PageInspector_SetTraceData(@__control7_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the tab area: the tabs wrapper, the button list with id tab-button that the
            // page script queries, and item liTab01, whose link targets #tab01. The label built
            // next supplies the link text.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <div class=\"tabs\">\r\n                        <div class=\"tab-button-outer\">\r\n                            <ul id=\"tab-button\">\r\n                                <li id=\"liTab01\"><a href=\"#tab01\">\r\n                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__control8_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    7263,
                    334,
                    true};
            this.@__PageInspector_SetTraceData(@__control8_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEmpDtlhead() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Title of the first tab. The field lets FamilyDetails code reach it after
            // construction.
            this.@lblEmpDtlhead = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.Text = "Family Details";
            @__ctrl.ID = "lblEmpDtlhead";
            // A pixel Unit wrapped in a FontUnit gives an absolute 22px size instead of a named
            // size.
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(22, global::System.Web.UI.WebControls.UnitType.Pixel));
            global::System.Object[] @__control9_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    7597,
                    86,
                    false};
            this.@__PageInspector_SetTraceData(@__control9_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // liTab02 starts with an inline display:none. The page script removes that style only
            // when it decides to show the tab, so in every other case this attribute is what keeps
            // the tab hidden.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </a></li>\r\n                                <li id=\"liTab02\" style=\"display: none\"><a href=\"#tab02\">\r\n                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__control10_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    7683,
                    171,
                    true};
            this.@__PageInspector_SetTraceData(@__control10_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGcchead() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Title of the second tab, drawn at the same 22px size as the first.
            this.@lblGcchead = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.Text = "Saudi Information";
            @__ctrl.ID = "lblGcchead";
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(22, global::System.Web.UI.WebControls.UnitType.Pixel));
            global::System.Object[] @__control11_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    7854,
                    86,
                    false};
            this.@__PageInspector_SetTraceData(@__control11_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes both list items and the button strip, then opens panel tab01. It is the first
            // .tab-contents element, so the page script leaves it visible at load.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </a></li>\r\n                            </ul>\r\n                        </div>\r\n                    </div>\r\n                    <div id=\"tab01\" class=\"tab-contents\">\r\n                        ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__control12_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    7940,
                    223,
                    true};
            this.@__PageInspector_SetTraceData(@__control12_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace placed inside pnlGrid ahead of the message label.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            global::System.Object[] @__control13_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    8224,
                    30,
                    true};
            this.@__PageInspector_SetTraceData(@__control13_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Message label for the first tab. It starts with empty Text, so it renders an empty
            // span until code fills it.
            this.@lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 102, 153);
            @__ctrl.Text = "";
            global::System.Object[] @__control14_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    8254,
                    78,
                    false};
            this.@__PageInspector_SetTraceData(@__control14_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the three nested wrapper divs around GridView1; control32 closes them.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                            <div class=\"container-table100\">\r\n                                <div class=\"wrap-table100\">\r\n                                    <div class=\"table100 ver1 m-b-110\">\r\n                                        ");
            global::System.Object[] @__control15_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    8332,
                    240,
                    true};
            this.@__PageInspector_SetTraceData(@__control15_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control13() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            // Each BoundField shows the column named in DataField from the rows SqlDataSource1
            // returns. A DataField with no matching column makes GridView1 fail when it binds.
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Name";
            @__ctrl.HeaderText = "Name";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control14() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Birth_Date";
            @__ctrl.HeaderText = "Birth_Date";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control15() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Relation";
            @__ctrl.HeaderText = "Relation";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control16() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Business";
            // The heading and the field differ here: the Business column is shown under the
            // heading Occupation.
            @__ctrl.HeaderText = "Occupation";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control17() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            // The field name is lowercase age and must match the column name the data source
            // returns; only the header is capitalised.
            @__ctrl.DataField = "age";
            @__ctrl.HeaderText = "Age";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control18() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Contact";
            @__ctrl.HeaderText = "Contact";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace that opens the Aadhaar cell, added once per row together with the label.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__control21_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    10766,
                    58,
                    true};
            this.@__PageInspector_SetTraceData(@__control21_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control22() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblAadarno";
            // The text is filled at DataBinding time rather than here, because the row's data item
            // exists only while the row binds.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control22);
            global::System.Object[] @__control22_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    10824,
                    82,
                    false};
            this.@__PageInspector_SetTraceData(@__control22_invokeParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs as each row binds. Page.Eval reads Aadarno from the current data item, and
        /// Convert.ToString formats it with the current culture; a null or DBNull value gives an
        /// empty string.
        /// </summary>
        public void @__DataBinding__control22(object sender, global::System.EventArgs e) {
            // The sender is the label that raised DataBinding; it is cast back so this row's copy
            // gets its own text.
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = global::System.Convert.ToString(this.Eval("Aadarno"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__control23_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    10906,
                    54,
                    true};
            this.@__PageInspector_SetTraceData(@__control23_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control19() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // The null second argument means no values are extracted from this template for
            // two-way binding; the column is display only.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20), null);
            // The header text differs from the Aadarno field name read in the binding handler.
            @__ctrl.HeaderText = "Aadhaar No.";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control24() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            // The field and header names match, as for Gender below.
            @__ctrl.DataField = "Emergency";
            @__ctrl.HeaderText = "Emergency";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control25() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Gender";
            @__ctrl.HeaderText = "Gender";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.BoundField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.BoundField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.BoundField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.TemplateField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.BoundField @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.BoundField @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl9);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.White;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(25, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            // Stored in the inherited GridView1 field so FamilyDetails handlers can reach the
            // grid.
            this.@GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "GridView1";
            // Paging is off, so PageSize 8 below does not limit rows and every row renders on one
            // page.
            @__ctrl.AllowPaging = false;
            // tblGrid is the class the page script selects to apply the table plugin, so renaming
            // it breaks that script.
            @__ctrl.CssClass = "tblGrid";
            // With automatic columns off, only the nine columns from control12 appear, even if the
            // data source returns more fields.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 4;
            // Must equal the ID of the SqlDataSource1 control built later in the body. The lookup
            // happens when the grid binds, after the whole tree exists, so the data source can
            // come later in the markup.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(51, 51, 51);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(28, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.PageSize = 8;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(740, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left:" +
                        " #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            // Columns are added first. Each style helper then sets properties on the grid's
            // existing style object rather than replacing it.
            this.@__BuildControl__control12(@__ctrl.Columns);
            this.@__BuildControl__control26(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control27(@__ctrl.FooterStyle);
            this.@__BuildControl__control28(@__ctrl.RowStyle);
            this.@__BuildControl__control29(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control30(@__ctrl.PagerStyle);
            this.@__BuildControl__control31(@__ctrl.HeaderStyle);
            // The three handlers are FamilyDetails methods. RowDataBound runs for each row as it
            // binds, and DataBound runs once after binding ends.
            @__ctrl.DataBound += new global::System.EventHandler(this.GridView1_DataBound);
            @__ctrl.RowDataBound += new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.PageIndexChanged += new global::System.EventHandler(this.GridView1_PageIndexChanged);
            global::System.Object[] @__control32_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    8572,
                    3424,
                    false};
            this.@__PageInspector_SetTraceData(@__control32_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                            </div>\r\n                        ");
            global::System.Object[] @__control33_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    11996,
                    146,
                    true};
            this.@__PageInspector_SetTraceData(@__control33_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlGrid() {
            // Panel with class gridwidth1 holding the first tab's contents: whitespace, the
            // message label, the wrapper divs, GridView1, then the closing divs. The child order
            // here is the render order.
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlGrid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlGrid";
            @__ctrl.CssClass = "gridwidth1";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            // Children go in through the parser accessor, so this panel owns them and renders them
            // inside its div.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.GridView @__ctrl3;
            // The grid is built inside the panel, so it sits inside tab01 and is hidden whenever
            // the script hides that panel.
            @__ctrl3 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl1 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Object[] @__control34_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    8163,
                    3991,
                    false};
            this.@__PageInspector_SetTraceData(@__control34_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes panel tab01 and opens tab02. The page script hides tab02 at load and shows it
            // when its tab link or select entry is picked.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div id=\"tab02\" class=\"tab-contents\">\r\n                        ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__control35_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    12154,
                    113,
                    true};
            this.@__PageInspector_SetTraceData(@__control35_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlIqamalblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Message label for the second tab, starting empty like lblMsg.
            this.@IqamalblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "IqamalblMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 102, 153);
            @__ctrl.Text = "";
            global::System.Object[] @__control36_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    12267,
                    83,
                    false};
            this.@__PageInspector_SetTraceData(@__control36_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens a gridwidth1 div and the three wrapper divs around GridView2; control41 closes
            // all four.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        <div class=\"gridwidth1\">\r\n\r\n                            <div class=\"container-table100\">\r\n                                <div class=\"wrap-table100\">\r\n                                    <div class=\"table100 ver1 m-b-110\">\r\n                                        ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__control37_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    12350,
                    290,
                    true};
            this.@__PageInspector_SetTraceData(@__control37_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // GridView2's style helpers below set the same values as GridView1's, so both grids
            // look alike.
            @__ctrl.BackColor = global::System.Drawing.Color.White;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            // Same header look as GridView1: bold white text, 25px height and the SpineTDLight
            // class.
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(25, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView2() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.@GridView2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "GridView2";
            @__ctrl.AllowPaging = false;
            // tblGrid2 is the second selector in the page script's table setup.
            @__ctrl.CssClass = "tblGrid2";
            @__ctrl.CellPadding = 4;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(51, 51, 51);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(28, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.PageSize = 8;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(740, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left:" +
                        " #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            this.@__BuildControl__control35(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control36(@__ctrl.FooterStyle);
            this.@__BuildControl__control37(@__ctrl.RowStyle);
            this.@__BuildControl__control38(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control39(@__ctrl.PagerStyle);
            this.@__BuildControl__control40(@__ctrl.HeaderStyle);
            // Both handlers are FamilyDetails methods. No PageIndexChanged handler is attached
            // here, unlike GridView1.
            @__ctrl.DataBound += new global::System.EventHandler(this.GridView2_DataBound);
            @__ctrl.RowDataBound += new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound1);
            global::System.Object[] @__control38_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    12640,
                    1183,
                    false};
            this.@__PageInspector_SetTraceData(@__control38_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the grid wrappers, panel tab02 and its row, then opens a new row and cell
            // that hold the two data sources.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__control39_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    13823,
                    284,
                    true};
            this.@__PageInspector_SetTraceData(@__control39_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            // Stored in the inherited SqlDataSource1 field, so FamilyDetails code can work with it
            // by reference.
            this.@SqlDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";
            global::System.Object[] @__control40_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    14107,
                    317,
                    false};
            this.@__PageInspector_SetTraceData(@__control40_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the two data source controls inside the same cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__control41_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    14424,
                    24,
                    true};
            this.@__PageInspector_SetTraceData(@__control41_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource2() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.@SqlDataSource2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource2";
            global::System.Object[] @__control42_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    14448,
                    74,
                    false};
            this.@__PageInspector_SetTraceData(@__control42_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control43() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the data source row, adds a 20px spacer row, then closes the table and the
            // outer div opened by control4.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 20px\">\r\n                <td></td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__control43_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    14522,
                    165,
                    true};
            this.@__PageInspector_SetTraceData(@__control43_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnGccLicense() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnGccLicense = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnGccLicense";
            global::System.Object[] @__control44_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    14687,
                    53,
                    false};
            this.@__PageInspector_SetTraceData(@__control44_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the two hidden fields.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__control45_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    14740,
                    6,
                    true};
            this.@__PageInspector_SetTraceData(@__control45_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnIsCountryCode974() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnIsCountryCode974 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnIsCountryCode974";
            global::System.Object[] @__control46_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    14746,
                    59,
                    false};
            this.@__PageInspector_SetTraceData(@__control46_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Trailing whitespace that ends the body content.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__control47_invokeParams = new global::System.Object[] {
                    @__ctrl,
                    null,
                    14805,
                    4,
                    true};
            this.@__PageInspector_SetTraceData(@__control47_invokeParams);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            // The heading label sits between control5, which opens its cell, and control6, which
            // closes it.
            @__ctrl2 = this.@__BuildControllblHeading();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Each tab title label goes inside the link that control7 and control8 leave open.
            @__ctrl2 = this.@__BuildControllblEmpDtlhead();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControllblGcchead();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Panel @__ctrl3;
            // pnlGrid is added as a whole subtree, because its own builder has already added the
            // first tab's contents.
            @__ctrl3 = this.@__BuildControlpnlGrid();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl1 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControlIqamalblMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.GridView @__ctrl4;
            // GridView2 is added directly to the body rather than inside a panel, between the
            // wrapper literals of tab02.
            @__ctrl4 = this.@__BuildControlGridView2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl1 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl5;
            // Both data sources share one table cell and render nothing visible.
            @__ctrl5 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl1 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl6;
            @__ctrl6 = this.@__BuildControlSqlDataSource2();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl1 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.HiddenField @__ctrl7;
            // The hidden fields come after the closing table tags, so they sit outside the layout
            // and render as hidden inputs.
            @__ctrl7 = this.@__BuildControlhdnGccLicense();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl1 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.HiddenField @__ctrl8;
            @__ctrl8 = this.@__BuildControlhdnIsCountryCode974();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl1 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.familydetails_aspx @__ctrl) {
            // The master page path has to be set this early; ASP.NET rejects changes to
            // MasterPageFile after PreInit.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // View state is always encrypted, whether or not any control asks for it.
            @__ctrl.ViewStateEncryptionMode = global::System.Web.UI.ViewStateEncryptionMode.Always;
            // The browser's scroll position is posted back and restored after each postback.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs before the templates are registered, so any culture it sets is in force when
            // the Aadhaar label later formats values with CurrentCulture.
            this.InitializeCulture();
            // The names must match ContentPlaceHolder IDs in MasterPg.master: head content goes to
            // HeadContentPlaceHolder and body content to BodyContentPlaceHolder.
            this.AddContentTemplate("HeadContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlHeaderContent));
            this.AddContentTemplate("BodyContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlBodyContent));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // These whitespace literals are the only direct children, since a page with a master
            // page allows only content templates and whitespace at the top level.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialisation runs first, so the page's own setup is in place before any
            // controls are added.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Attaches the same shared list to every instance, so all of them track changes to the
            // twelve files.
            this.AddWrappedFileDependencies(global::ASP.familydetails_aspx.@__fileDependencies);
            // This sets request validation for the page after the control tree is built.
            // this.ValidateRequestMode = global::System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -457457284;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
