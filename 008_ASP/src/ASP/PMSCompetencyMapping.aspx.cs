/*
 * Builds the control tree of a master-page content page for competency mapping.
 * FrameworkInitialize calls __BuildControlTree, which registers head and body content templates.
 * Each template method calls builders that create one control, set its properties, wire its events
 * to base-class handlers, store named controls in inherited fields and return them to the parent,
 * which attaches them in document order. The body holds a ScriptManager and an UpdatePanel whose
 * MultiView switches between a selection view (period picker, search bar, GridView1) and an edit
 * view (GridView2 with per-row measure inputs). Most builders also pass their control to an
 * optional tracing helper.
 */
namespace ASP {
/// <summary>
/// Page handler that derives from PMS_PMSCompetencyMapping, where the event handlers and the
/// control fields assigned below are declared. Implementing IHttpHandler lets the runtime hand a
/// request straight to ProcessRequest. IRequiresSessionState makes the runtime load session state
/// with read-write access before the page runs. The two static fields are shared by every instance
/// of the class in the application domain, so the dependency list is built at most once rather than
/// per request.
/// </summary>
[System.Runtime.CompilerServices.CompilerGlobalScope()]
public class pms_pmscompetencymapping_aspx : global::PMS_PMSCompetencyMapping, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// Becomes true once the first constructor has filled __fileDependencies. Later instances see
    /// true and skip rebuilding the array, reusing the stored object. Because it is static, the
    /// flag lives for the life of the application domain, not for one request.
    /// </summary>
    private static bool __initialized;
    
    /// <summary>
    /// Holds the wrapped list of files this page depends on, as returned by
    /// GetWrappedFileDependencies. It is created once in the constructor and attached to every
    /// instance in FrameworkInitialize, so a change to any listed file marks this page type as out
    /// of date.
    /// </summary>
    private static object __fileDependencies;
    
    /// <summary>
    /// Runs for every request, since each request gets a new page instance. It always sets the
    /// virtual path and raises the script timeout, but builds the dependency list only when
    /// __initialized is still false.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    public pms_pmscompetencymapping_aspx() {
        string[] dependencies;
        // The page's own app-relative path. Control URL resolution uses the directory part,
        // ~/PMS/, so paths such as ~/Images/ico_edit16.gif used by the grids resolve from the
        // application root rather than from this folder.
        this.AppRelativeVirtualPath = "~/PMS/PMSCompetencyMapping.aspx";
        if ((__initialized == false)) {
            // Ten entries: this page and its code file, the master page and its code file, and
            // three user controls, each listed with both its markup file and its code file (3 × 2
            // = 6, plus 4 = 10).
            dependencies = new string[10];
            dependencies[0] = "~/PMS/PMSCompetencyMapping.aspx";
            dependencies[1] = "~/MasterPg.master.cs";
            dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
            dependencies[3] = "~/MasterPg.master";
            dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
            dependencies[5] = "~/UserControls/UserAgreement.ascx";
            dependencies[6] = "~/PMS/PMSCompetencyMapping.aspx.cs";
            dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
            dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
            dependencies[9] = "~/UserControls/Disclaimer.ascx";
            // Converts the virtual paths into the form AddWrappedFileDependencies accepts. The
            // flag is set only after this assignment, so an instance never sees __initialized true
            // with the field still unset on the same thread.
            __fileDependencies = this.GetWrappedFileDependencies(dependencies);
            __initialized = true;
        }
        // ScriptTimeout is in seconds, so 30,000,000 allows a request to run about 347 days
        // (30,000,000 / 86,400 ≈ 347.2). The runtime enforces this timeout only when debug
        // compilation is off.
        this.Server.ScriptTimeout = 30000000;
    }
    
    /// <summary>
    /// Emits the script tag for SpineLapp.js as the first item of the head placeholder. Its
    /// position ahead of jQuery is fixed by the order in which __BuildControlHeaderContent appends
    /// the literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control2() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n     ");
        
        // Makes this page the literal's owning template, the same owner the other head literals
        // get, so the control belongs to this page's template rather than to the master page.
        ctrl.TemplateControl = this;
        
        // Passes the control, a null, two integers and a flag to the tracing helper. Across this
        // class the flag is true for every LiteralControl and false for the server controls. When
        // the helper type is not loaded, the call does nothing.
        __PageInspector_SetTraceData(new object[] { ctrl, null, 364, 88, true });
        return ctrl;
    }
    /// <summary>
    /// Looks up the tracing helper by assembly-qualified name. Type.GetType with throwOnError false
    /// returns null when that assembly is not present, and the method then returns null rather than
    /// throwing; GetMethod also returns null when the type has no public method of that name.
    /// </summary>
    private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
      System.Type traceHelpersType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
      return ((traceHelpersType == null) ? null : traceHelpersType.GetMethod(helperName));
    }

    /// <summary>
    /// Invokes the resolved helper as a static method (target null) with the given array. With no
    /// helper found the call is a no-op, so the page renders the same with or without the tracing
    /// assembly; an exception raised inside the helper would surface wrapped in a
    /// TargetInvocationException.
    /// </summary>
    private void __PageInspector_SetTraceData(object[] parameters) {
      if ((__PageInspector_SetTraceDataMethod != null)) {
          __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
      }
    }

    /// <summary>
    /// Resolved once, when the class is first initialized, so each control build pays only a null
    /// check plus, when present, a reflective call rather than a fresh type lookup.
    /// </summary>
    private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = ((System.Reflection.MethodInfo)(__PageInspector_LoadHelper("SetTraceData")));

    /// <summary>
    /// Whitespace literal that separates the SpineLapp.js tag from the jQuery tag in the rendered
    /// head.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control3() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n    ");
        
        ctrl.TemplateControl = this;
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 497, 6, true });
        return ctrl;
    }
    
    /// <summary>
    /// Loads jQuery 3.7.0. It is appended before the next literal, whose DataTables plugin and
    /// inline functions call $ and would fail if jQuery were not already defined.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control4() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/jquery-3.7.0.min.js\" type=\"text/javascript\"></script>\r\n   ");
        
        ctrl.TemplateControl = this;
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 593, 93, true });
        return ctrl;
    }
    
    /// <summary>
    /// Head block with the tooltip script, DataTables, CSS and page functions. dataTableinit
    /// applies applyDataTable to .tblGrid2 (GridView1's CssClass) with DataTableConfig.noDatatable
    /// false, then to .tblGrid1 (GridView2's) with it true, so the two grids get different plugin
    /// setups. CheckUnCheck copies one checkbox's state to every enabled checkbox under
    /// .chkSelectChild. OpenSingleSearchWithFilter acts only when hdnQuery is
    /// 'AppraisalPeriodFltrCond': it writes parntId + ref into the hidden field parntId + hdnfield
    /// and opens GenericSerach.aspx in a popup, passing FilterCond2=frcompmaphr when hdnCallFrm
    /// holds 'hr' and frcompmap otherwise.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control5() {
        // pageLoad is called by the ScriptManager client runtime after the first load and after
        // each partial postback, so the handlers are rebound to the fresh elements the UpdatePanel
        // renders. Refresh blocks the postback when lPeriod is empty. Save walks each
        // .validateMeasure row; for a checked row it clears red borders, then reports the first
        // failing check among blank measure, special characters or a bad dd-MMM-yy target date,
        // and blocks the postback. With no row checked it shows an info toast and blocks. The
        // select-all handler is delegated on .tdContent and sets checked on every child checkbox,
        // including disabled ones.
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n    <script type=\"text/javascript\">\r\n        function dataTableinit() {\r\n            DataTableConfig.noDatatable = false;\r\n            $(\'.tblGrid2\').applyDataTable();\r\n\r\n            DataTableConfig.noDatatable = true;\r\n            $(\'.tblGrid1\').applyDataTable();\r\n        }\r\n        function CheckUnCheck(ctrl) {\r\n            if ($(ctrl).is(\':checked\'))\r\n            { $(\'.chkSelectChild :checkbox\').not(\':disabled\').prop(\'checked\', true); }\r\n            else\r\n            { $(\'.chkSelectChild :checkbox\').not(\':disabled\').prop(\'checked\', false); }\r\n        }\r\n    </script>\r\n    <style type=\"text/css\">\r\n        th\r\n        {\r\n            line-height: 20px !important;\r\n        }\r\n        .countBox\r\n        {\r\n            padding: 8px;\r\n            text-align: center;\r\n            width: 37px;\r\n            font-size: 15px;\r\n            -moz-border-radius: 100px;\r\n            -webkit-border-radius: 100px;\r\n            border-radius: 100px;\r\n            color: white;\r\n        }\r\n        .UnQualifyCompetency\r\n        {\r\n            background-color: rgb(247, 162, 27);\r\n        }\r\n        .CheckedCompetency\r\n        {\r\n            background-color: rgb(38, 149, 243);\r\n        }\r\n        \r\n        .TotalCompetency\r\n        {\r\n            background-color: #BBAB38;\r\n        }\r\n        \r\n        .measureTbl td\r\n        {\r\n            padding: 4px;\r\n            border-bottom: 1px solid #f0f0f0;\r\n        }\r\n        \r\n        .measureTbl .measureTblBottomTD\r\n        {\r\n            padding-bottom: 10px;\r\n        }\r\n        \r\n        .competencyDetailList\r\n        {\r\n            vertical-align: top !important;\r\n        }\r\n        \r\n        .countBoxAlign\r\n        {\r\n            text-align: center !important;\r\n        }\r\n    </style>\r\n    <script type=\"text/javascript\">\r\n        function OpenSingleSearchWithFilter(ref, hdnfield, hdnQuery, hdnFilter) {\r\n\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n\r\n            if (hdnQuery == \'AppraisalPeriodFltrCond\') {\r\n                //--------- Competency Mapping appraisal period\r\n                var datepopup;\r\n\r\n                if ($(\'#\' + parntId + \'hdnCallFrm\').val() == \'hr\')\r\n                { datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond1=\" + \"&FilterCond2=frcompmaphr\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n                else\r\n                { datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond1=\" + \"&FilterCond2=frcompmap\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n            }\r\n        }\r\n\r\n        function IMG1_onclick() {\r\n\r\n        }\r\n\r\n        function pageLoad(sender, args) {\r\n            // Added by Jordan on 10-Apr-2014\r\n            if (typeof (addNewFeature) != \'undefined\') { addNewFeature(); }\r\n\r\n\r\n            $(\'#\' + parntId + \'btnRefresh\').click(function (e) {\r\n                $(\'#\' + parntId + \"lblMsg\").text(\"\");\r\n\r\n                if ($(\'#\' + parntId + \'lPeriod\').val() == \'\') {\r\n                    //commented to add toaster on 05/11/2020 by Morgan for PMS Task 259\r\n                    //$(\'#\' + parntId + \"lblErrMsg\").text(\"* Please select a Appraisal Period.\");\r\n                    messageMgr.ShowError(\"* Please select a Appraisal Period.\");\r\n                    event.preventDefault();\r\n                }\r\n            });\r\n\r\n            $(\'#\' + parntId + \'btnSave\').click(function (event) {\r\n\r\n                var txtMsr, txtDtMsr, $chkItem;\r\n                var isChecked = false;\r\n\r\n                $(\'#\' + parntId + \"lblMsg\").text(\"\");\r\n\r\n                $(\'.validateMeasure\').each(function (i, ctrl) {\r\n\r\n                    $chkItem = $(this).find(\'.chkSelectChild\').find(\':checkbox\').eq(0);\r\n                    txtMsr = $(this).find(\'.ImproveMsr\');\r\n                    txtDtMsr = $(this).find(\'.ImporveTargetDt\');\r\n\r\n                    if ($chkItem) {\r\n                        if ($chkItem.is(\':checked\')) {\r\n\r\n                            isChecked = true;\r\n\r\n                            if (txtMsr && txtDtMsr) {\r\n\r\n                                $(txtMsr).css(\'border-color\', \'\');\r\n                                $(txtDtMsr).css(\'border-color\', \'\');\r\n\r\n                                if ($(txtMsr).val().trim() == \'\') {\r\n                                    //commented to add toaster on 05/11/2020 by Morgan for PMS Task 259\r\n                                   // document.getElementById(parntId + \'lblErrMsg\').innerHTML = \'* Measure for improvement can not be blank.\';\r\n                                    messageMgr.ShowError(\'* Measure for improvement can not be blank.\');\r\n                                    $(txtMsr).css(\'border-color\', \'red\');\r\n                                    event.preventDefault();\r\n                                }\r\n                                else if (validateSpecialCharsString($(txtMsr).val()) == false) {\r\n                                    //commented to add toaster on 05/11/2020 by Morgan for PMS Task 259\r\n                                    //document.getElementById(parntId + \'lblErrMsg\').innerHTML = \'* Special characters is not allowed in Measure for improvement\';\r\n                                    messageMgr.ShowError(\'* Special characters is not allowed in Measure for improvement\');\r\n                                    $(txtMsr).css(\'border-color\', \'red\');\r\n                                    event.preventDefault();\r\n                                }\r\n                                else if (ValidateDateAllowBlank($(txtDtMsr).attr(\'id\').replace(parntId, \'\')) == false) {\r\n                                    //commented to add toaster on 05/11/2020 by Morgan for PMS Task 259\r\n                                    //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Target date should be in dd-MMM-yy format.\";\r\n                                    messageMgr.ShowError(\"* Target date should be in dd-MMM-yy format.\");\r\n                                    $(txtDtMsr).css(\'border-color\', \'red\');\r\n                                    event.preventDefault();\r\n                                }\r\n                            }\r\n                        }\r\n                    }\r\n\r\n                });\r\n\r\n                if (isChecked == false) {\r\n                    //commented to add toaster on 05/11/2020 by Morgan for PMS Task 259\r\n                    //document.getElementById(parntId + \'lblErrMsg\').innerHTML = \'* Please select a record.\';\r\n                    messageMgr.ShowInfo(\'* Please select a record.\');\r\n                    event.preventDefault();\r\n                }\r\n            });\r\n\r\n            $(\'.tdContent\').on(\'click\', \'.chkSelectAll :checkbox\', function () {\r\n                if ($(\'.chkSelectAll :checkbox\').is(\':checked\'))\r\n                { $(\'.chkSelectChild :checkbox\').attr(\'checked\', true); }\r\n                else\r\n                { $(\'.chkSelectChild :checkbox\').attr(\'checked\', false); }\r\n            });\r\n        }\r\n    </script>\r\n");
        
        ctrl.TemplateControl = this;
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 711, 7191, true });
        return ctrl;
    }
    
    /// <summary>
    /// Fills the HeadContentPlaceHolder template; the framework calls it with the placeholder's
    /// content container as __ctrl. The four literals are appended in the order they render, which
    /// is what keeps jQuery ahead of DataTables and the inline script that depend on it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
        System.Web.UI.LiteralControl __ctrl1;
        #line 2 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControl__control2();
        #line default
        #line hidden
        // Attaches children through IParserAccessor, the same entry point the markup parser uses;
        // for a plain container this adds each child to Controls in call order.
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(__ctrl1);
        
        #line 2 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControl__control3();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl1);
        
        #line 2 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControl__control4();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl1);
        
        #line 2 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControl__control5();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl1);
    }
    
    /// <summary>
    /// Leading whitespace of the body placeholder, rendered before the ScriptManager.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control6() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n    ");
        
        ctrl.TemplateControl = this;
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 8009, 6, true });
        return ctrl;
    }
    
    /// <summary>
    /// The ScriptManager must sit in the tree before UpdatePanel1, because an UpdatePanel looks for
    /// the page's ScriptManager during initialization and fails when none appears ahead of it. It
    /// also serves the client runtime that calls the head script's pageLoad and turns postbacks
    /// from inside the panel into partial updates.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
        System.Web.UI.ScriptManager ctrl = new System.Web.UI.ScriptManager();
        
        // Stored in the inherited field so base-class code can reach the manager, for example to
        // register scripts or inspect whether the current request is a partial postback.
        this.ScriptManager1 = ctrl;
        
        ctrl.TemplateControl = this;
        
        ctrl.ID = "ScriptManager1";
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 8015, 80, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control7() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n    ");
        
        ctrl.TemplateControl = this;
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 8095, 6, true });
        return ctrl;
    }
    
    /// <summary>
    /// First literal inside the UpdatePanel content template; it precedes table1.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control9() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n            ");
        
        ctrl.TemplateControl = this;
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 8178, 14, true });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control14() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 8374, 26, true });
        return ctrl;
    }
    
    /// <summary>
    /// Title label of the page. The data-newfeature attribute is set through IAttributeAccessor
    /// because Label has no such property; the attribute is rendered as written on the label's span
    /// and does not affect server behaviour.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControlLabel1() {
        System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
        
        this.Label1 = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "Label1";

        #line 192 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.Text = "GAP Analysis Mapping";
        
        #line default
        #line hidden

        #line 192 "..\..\PMS\PMSCompetencyMapping.aspx"
        ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("data-newfeature", "pmsGapAnalysis");
        
        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 8400, 111, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control15() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 8511, 22, true });
        return ctrl;
    }
    
    /// <summary>
    /// Title cell with class SpineTD. HtmlTableCell("td") fixes the tag name; its children are
    /// whitespace, Label1 and whitespace, added in that order so the label sits between the two
    /// indent literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
        System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        #line 192 "..\..\PMS\PMSCompetencyMapping.aspx"
        ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("class", "SpineTD");
        
        #line default
        #line hidden

        #line 192 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl;

        #line default
        #line hidden

        #line 191 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl = this.__BuildControl__control14();
        #line default
        #line hidden

        #line 191 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
        __parser.AddParsedSubObject(__ctrl);

        #line 191 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.Label __ctrl1;

        #line default
        #line hidden

        #line 191 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControlLabel1();
        #line default
        #line hidden

        #line 191 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl1);

        #line 191 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl2;

        #line default
        #line hidden

        #line 193 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl2 = this.__BuildControl__control15();
        #line default
        #line hidden

        #line 191 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl2);

        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 8354, 184, false });
        return ctrl;
    }
    
    /// <summary>
    /// Fills a row's Cells collection. An HtmlTableRow holds only table cells, so cells are added
    /// through Cells.Add here rather than through AddParsedSubObject.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control12(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
        #line 191 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControl__control13();
        #line default
        #line hidden
        __ctrl.Add(__ctrl1);
    }
    
    /// <summary>
    /// Title row of table1. It has no ID and no field, so server code cannot address it directly;
    /// it reaches the tree only through table1.Rows.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control11() {
        System.Web.UI.HtmlControls.HtmlTableRow ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        #line 191 "..\..\PMS\PMSCompetencyMapping.aspx"
        this.__BuildControl__control12(ctrl.Cells);
        #line default
        #line hidden

        __PageInspector_SetTraceData(new object[] { ctrl, null, 8328, 233, false });
        return ctrl;
    }
    
    /// <summary>
    /// Static guidance text shown on the page. It states which employees and calendars are listed,
    /// but nothing in this literal is derived from the data GridView1 shows, so the text must be
    /// kept in step with the listing query by hand.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control18() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                        <div class=\"NoteHead\">\r\n                            Note *\r\n                        </div>\r\n                        <div class=\"NoteBody\">\r\n                            <ul>\r\n                                <li>Employee will be listed for whom, you are as First level of manager for PMS. </li>\r\n                                <li>Appraisal Calendar with the status \"Completed\" and \"GAP Analysis for KSA/KRA Rating\r\n                                    checked\" will be listed for GAP Analysis.</li>\r\n                            </ul>\r\n                        </div>\r\n                    ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 8663, 612, true });
        return ctrl;
    }
    
    /// <summary>
    /// Single cell of the note row; its inline padding-left of 0px overrides whatever padding the
    /// table's CSS gives cells.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
        System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        #line 206 "..\..\PMS\PMSCompetencyMapping.aspx"
        ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("style", "padding-left: 0px;");
        
        #line default
        #line hidden

        #line 206 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl;

        #line default
        #line hidden

        #line 207 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl = this.__BuildControl__control18();
        #line default
        #line hidden

        #line 206 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
        __parser.AddParsedSubObject(__ctrl);

        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 8632, 648, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
        #line 206 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControl__control17();
        #line default
        #line hidden
        __ctrl.Add(__ctrl1);
    }
    
    /// <summary>
    /// The note row gets an ID and is stored in the tdNote field, so base-class code can reach it,
    /// for instance to change its Visible state; when Visible is false nothing of the row is
    /// rendered.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltdNote() {
        System.Web.UI.HtmlControls.HtmlTableRow ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        
        this.tdNote = ctrl;
        
        ctrl.ID = "tdNote";

        #line 206 "..\..\PMS\PMSCompetencyMapping.aspx"
        this.__BuildControl__control16(ctrl.Cells);
        
        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 8579, 724, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control22() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 9399, 26, true });
        return ctrl;
    }
    
    /// <summary>
    /// Informational message label in teal (RGB 0, 102, 153). The Refresh and Save click handlers
    /// in pageLoad clear its text at click time, so an earlier server message disappears before the
    /// new validation runs.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllblMsg() {
        System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
        
        this.lblMsg = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "lblMsg";
        
        ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(153)));
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 9425, 70, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control23() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 9495, 26, true });
        return ctrl;
    }
    
    /// <summary>
    /// Red error label. The client checks in pageLoad report through messageMgr toasts rather than
    /// writing into this label, so any text it shows is set on the server.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
        System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
        
        this.lblErrMsg = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "lblErrMsg";
        
        ctrl.ForeColor = System.Drawing.Color.Red;
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 9521, 69, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control24() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 9590, 22, true });
        return ctrl;
    }
    
    /// <summary>
    /// Message cell, 40px high with top and bottom padding classes. lblMsg and lblErrMsg sit side
    /// by side, separated by whitespace literals, so both messages can be visible at once.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
        System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        #line 220 "..\..\PMS\PMSCompetencyMapping.aspx"
        ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("style", "height: 40px");
        
        #line default
        #line hidden

        #line 220 "..\..\PMS\PMSCompetencyMapping.aspx"
        ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("class", "padTop10 padBotm10");
        
        #line default
        #line hidden

        #line 221 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl;

        #line default
        #line hidden

        #line 221 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl = this.__BuildControl__control22();
        #line default
        #line hidden

        #line 220 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
        __parser.AddParsedSubObject(__ctrl);

        #line 220 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.Label __ctrl1;

        #line default
        #line hidden

        #line 220 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControllblMsg();
        #line default
        #line hidden

        #line 220 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl1);

        #line 220 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl2;

        #line default
        #line hidden

        #line 222 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl2 = this.__BuildControl__control23();
        #line default
        #line hidden

        #line 220 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl2);

        #line 220 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.Label __ctrl3;

        #line default
        #line hidden

        #line 224 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl3 = this.__BuildControllblErrMsg();
        #line default
        #line hidden

        #line 220 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl3);

        #line 220 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl4;

        #line default
        #line hidden

        #line 225 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl4 = this.__BuildControl__control24();
        #line default
        #line hidden

        #line 220 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl4);

        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 9347, 270, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control20(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
        #line 220 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControl__control21();
        #line default
        #line hidden
        __ctrl.Add(__ctrl1);
    }
    
    /// <summary>
    /// Message row of table1, holding the cell built by control21 with the two message labels.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control19() {
        System.Web.UI.HtmlControls.HtmlTableRow ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        #line 220 "..\..\PMS\PMSCompetencyMapping.aspx"
        this.__BuildControl__control20(ctrl.Cells);
        #line default
        #line hidden

        __PageInspector_SetTraceData(new object[] { ctrl, null, 9321, 319, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control28() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 9688, 26, true });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control29() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 9760, 30, true });
        return ctrl;
    }
    
    /// <summary>
    /// Opens the selection view's layout: an outer table and a nested table whose first cell
    /// receives Label9. The literals that follow close and reopen cells around each control, so the
    /// literal sequence through control38 must stay paired; editing one tag without its partner
    /// unbalances the HTML.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control30() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                <table border=\"0\" width=\"100%\">\r\n                                    <tr>\r\n                                        <td>\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 9831, 376, true });
        return ctrl;
    }
    
    /// <summary>
    /// Caption for the period picker. The asterisk marks it as required, which is enforced on the
    /// client by the Refresh handler checking lPeriod.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControlLabel9() {
        System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
        
        this.Label9 = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "Label9";
        
        ctrl.Text = "Appraisal Period *";
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 10207, 76, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control31() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 10283, 175, true });
        return ctrl;
    }
    
    /// <summary>
    /// Shows the chosen appraisal period. Because ReadOnly is true, ASP.NET ignores any value
    /// posted back for it, so its text can come only from server code or view state, not from
    /// typing or script; the Refresh click handler still reads its client value to block a postback
    /// when it is empty.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControllPeriod() {
        System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
        
        this.lPeriod = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "lPeriod";

        #line 243 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.ReadOnly = true;
        
        #line default
        #line hidden

        #line 243 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 10458, 85, false });
        return ctrl;
    }
    
    /// <summary>
    /// The anchor calls
    /// OpenSingleSearchWithFilter('HdnPeriod','txtHFld','AppraisalPeriodFltrCond','hdnFilterCond').
    /// Traced through the script: the query name matches, so the element parntId + 'txtHFld'
    /// receives parntId + 'HdnPeriod', and a 785 × 285 search popup opens with the filter chosen
    /// from hdnCallFrm.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control32() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        <a href=\"javascript:OpenSingleSearchWithFilter(\'HdnPeriod\',\'txtHFld\',\'AppraisalPeriodFltrCond\',\'hdnFilterCond\')\">\r\n                                                            ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 10543, 350, true });
        return ctrl;
    }
    
    /// <summary>
    /// Icon inside the search anchor. Its onclick returns IMG1_onclick(), an empty function that
    /// returns undefined, so the click is not cancelled and reaches the anchor, whose href opens
    /// the period search.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlImage __BuildControlImg3() {
        System.Web.UI.HtmlControls.HtmlImage ctrl = new System.Web.UI.HtmlControls.HtmlImage();
        
        this.Img3 = ctrl;
        
        ctrl.ID = "Img3";

        #line 248 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.Align = "middle";
        
        #line default
        #line hidden

        #line 248 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.Alt = "";
        
        #line default
        #line hidden

        #line 248 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.Border = 0;
        
        #line default
        #line hidden

        #line 248 "..\..\PMS\PMSCompetencyMapping.aspx"
        ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("onclick", "return IMG1_onclick()");
        
        #line default
        #line hidden
        
        ctrl.Src = "../Images/emp1.gif";
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 10893, 187, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control33() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </a>\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 11080, 237, true });
        return ctrl;
    }
    
    /// <summary>
    /// Reloads data for the chosen period. The pageLoad handler runs first on the client and calls
    /// preventDefault when lPeriod is empty, so btnRefresh_Click is reached only with a period set.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Button __BuildControlbtnRefresh() {
        System.Web.UI.WebControls.Button ctrl = new System.Web.UI.WebControls.Button();
        
        this.btnRefresh = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "btnRefresh";
        
        ctrl.Text = "Refresh";
        
        #line 252 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.Click += new System.EventHandler(this.btnRefresh_Click);
        
        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 11317, 87, false });
        return ctrl;
    }
    
    /// <summary>
    /// Closes the Refresh cell and opens a right-aligned nested table whose cell holds Menu1.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control34() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td align=\"right\">\r\n                                                        <table>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 11404, 402, true });
        return ctrl;
    }
    
    /// <summary>
    /// Style entry that gives menu items the AddPanelStyle CSS class.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.MenuItemStyle __BuildControl__control36() {
        System.Web.UI.WebControls.MenuItemStyle ctrl = new System.Web.UI.WebControls.MenuItemStyle();

        #line 256 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.CssClass = "AddPanelStyle";
        
        #line default
        #line hidden
        
        return ctrl;
    }
    
    /// <summary>
    /// LevelMenuItemStyles is indexed by menu depth, so this single entry styles only level-0 (top)
    /// items; deeper items get no style from this collection.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control35(System.Web.UI.WebControls.MenuItemStyleCollection __ctrl) {
        System.Web.UI.WebControls.MenuItemStyle __ctrl1;
        #line 256 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControl__control36();
        #line default
        #line hidden
        __ctrl.Add(__ctrl1);
    }
    
    /// <summary>
    /// Horizontal menu with a 16px static submenu indent. No items are added in this builder, so
    /// whatever entries it shows are supplied to this instance by other code. A click posts back
    /// and raises MenuItemClick, handled by Menu1_MenuItemClick, as a partial postback inside the
    /// UpdatePanel.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Menu __BuildControlMenu1() {
        System.Web.UI.WebControls.Menu ctrl = new System.Web.UI.WebControls.Menu();
        
        this.Menu1 = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "Menu1";

        #line 255 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.Font.Bold = false;
        
        #line default
        #line hidden
        
        ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;

        #line 255 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        #line hidden

        #line 256 "..\..\PMS\PMSCompetencyMapping.aspx"
        this.__BuildControl__control35(ctrl.LevelMenuItemStyles);
        
        #line default
        #line hidden

        #line 287 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
        
        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 11806, 1065, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control37() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 12871, 379, true });
        return ctrl;
    }
    
    /// <summary>
    /// Filter checkbox. AutoPostBack makes the browser post back as soon as it is toggled, and
    /// CheckedChanged fires on the server only when the posted state differs from the state saved
    /// in view state.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControlchkShowUnCheckCompetency() {
        System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
        
        this.chkShowUnCheckCompetency = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "chkShowUnCheckCompetency";

        #line 296 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.AutoPostBack = true;
        
        #line default
        #line hidden

        #line 296 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.Text = "Show Un Checked Competency Only";
        
        #line default
        #line hidden

        #line 297 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.CheckedChanged += new System.EventHandler(this.chkShowUnCheckCompetency_CheckedChanged);
        
        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 13250, 240, false });
        return ctrl;
    }
    
    /// <summary>
    /// Closes the toolbar table and opens the next row, whose cell receives MultiView2 with the
    /// search bar.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control38() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 13490, 392, true });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control39() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 13928, 50, true });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control40() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 14014, 255, true });
        return ctrl;
    }
    
    /// <summary>
    /// Caption in front of the search field dropdown.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControlLabel6() {
        System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
        
        this.Label6 = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "Label6";
        
        ctrl.Text = "Search for :";
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 14269, 70, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control41() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 14339, 199, true });
        return ctrl;
    }
    
    /// <summary>
    /// Field selector for the search. No items are added here. AutoPostBack posts on each change,
    /// and SelectedIndexChanged fires only when the posted selection differs from the previous one.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.DropDownList __BuildControlcboFields() {
        System.Web.UI.WebControls.DropDownList ctrl = new System.Web.UI.WebControls.DropDownList();
        
        this.cboFields = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "cboFields";

        #line 312 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.AutoPostBack = true;
        
        #line default
        #line hidden

        #line 313 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
        
        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 14538, 209, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control42() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 14747, 199, true });
        return ctrl;
    }
    
    /// <summary>
    /// Static "=" caption shown between the chosen field and the search text, so the bar reads as
    /// field = value.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControlLabel25() {
        System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
        
        this.Label25 = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "Label25";
        
        ctrl.Text = "=";
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 14946, 60, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control43() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 15006, 199, true });
        return ctrl;
    }
    
    /// <summary>
    /// Search text box, 380px wide. With AutoPostBack it posts when it loses focus after its text
    /// changed, raising TextChanged. When one postback carries both a changed text and a click on
    /// ImageButton3, the framework raises TextChanged before Click.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxtSearch() {
        System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
        
        this.txtSearch = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);

        #line 336 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.CssClass = "input1";
        
        #line default
        #line hidden
        
        ctrl.ID = "txtSearch";

        #line 341 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.AutoPostBack = true;
        
        #line default
        #line hidden

        #line 337 "..\..\PMS\PMSCompetencyMapping.aspx"
        ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
        
        #line default
        #line hidden

        #line 334 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.Width = new System.Web.UI.WebControls.Unit(380D, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        #line hidden

        #line 342 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
        
        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 15205, 265, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control44() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 15470, 199, true });
        return ctrl;
    }
    
    /// <summary>
    /// Image button that runs the search. Its tooltip reads Refresh, but its click goes to
    /// ImageButton3_Click, not btnRefresh_Click; ImageClickEventArgs also carries the x and y
    /// position of the click inside the image.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ImageButton __BuildControlImageButton3() {
        System.Web.UI.WebControls.ImageButton ctrl = new System.Web.UI.WebControls.ImageButton();
        
        this.ImageButton3 = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "ImageButton3";
        
        ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(58)), ((int)(99)), ((int)(194)));

        #line 352 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
        
        #line default
        #line hidden

        #line 352 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        #line hidden

        #line 347 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.ImageUrl = "../Images/go.png";
        
        #line default
        #line hidden

        #line 353 "..\..\PMS\PMSCompetencyMapping.aspx"
        ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("Style", "vertical-align: middle;\r\n                                                                    text-align: left");
        
        #line default
        #line hidden
        
        ctrl.ToolTip = "Refresh";

        #line 348 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton3_Click);
        
        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 15669, 374, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control45() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                            </td>\r\n                                                            <td>\r\n                                                            </td>\r\n                                                            <td>\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 16043, 723, true });
        return ctrl;
    }
    
    /// <summary>
    /// Hint about entering dates as MM/dd/yy in the search box. Visible is false, so nothing of it
    /// is rendered until server code sets Visible to true.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControlLabel8() {
        System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
        
        this.Label8 = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "Label8";

        #line 374 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.Visible = false;
        
        #line default
        #line hidden
        
        ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(64)), ((int)(0)));
        
        ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 16766, 153, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control46() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 16919, 375, true });
        return ctrl;
    }
    
    /// <summary>
    /// The only view of MultiView2; it holds the search bar. All of its children are built on every
    /// request whether or not the view is active; an inactive view simply renders nothing.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.View __BuildControlView4() {
        System.Web.UI.WebControls.View ctrl = new System.Web.UI.WebControls.View();
        
        this.View4 = ctrl;
        
        ctrl.ID = "View4";

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl;

        #line default
        #line hidden

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl = this.__BuildControl__control40();
        #line default
        #line hidden

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
        __parser.AddParsedSubObject(__ctrl);

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.Label __ctrl1;

        #line default
        #line hidden

        #line 306 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControlLabel6();
        #line default
        #line hidden

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl1);

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl2;

        #line default
        #line hidden

        #line 308 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl2 = this.__BuildControl__control41();
        #line default
        #line hidden

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl2);

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.DropDownList __ctrl3;

        #line default
        #line hidden

        #line 309 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl3 = this.__BuildControlcboFields();
        #line default
        #line hidden

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl3);

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl4;

        #line default
        #line hidden

        #line 315 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl4 = this.__BuildControl__control42();
        #line default
        #line hidden

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl4);

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.Label __ctrl5;

        #line default
        #line hidden

        #line 316 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl5 = this.__BuildControlLabel25();
        #line default
        #line hidden

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl5);

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl6;

        #line default
        #line hidden

        #line 317 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl6 = this.__BuildControl__control43();
        #line default
        #line hidden

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl6);

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.TextBox __ctrl7;

        #line default
        #line hidden

        #line 318 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl7 = this.__BuildControltxtSearch();
        #line default
        #line hidden

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl7);

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl8;

        #line default
        #line hidden

        #line 345 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl8 = this.__BuildControl__control44();
        #line default
        #line hidden

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl8);

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.ImageButton __ctrl9;

        #line default
        #line hidden

        #line 346 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl9 = this.__BuildControlImageButton3();
        #line default
        #line hidden

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl9);

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl10;

        #line default
        #line hidden

        #line 366 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl10 = this.__BuildControl__control45();
        #line default
        #line hidden

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl10);

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.Label __ctrl11;

        #line default
        #line hidden

        #line 368 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl11 = this.__BuildControlLabel8();
        #line default
        #line hidden

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl11);

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl12;

        #line default
        #line hidden

        #line 372 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl12 = this.__BuildControl__control46();
        #line default
        #line hidden

        #line 305 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl12);

        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 13978, 3327, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control47() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 17305, 46, true });
        return ctrl;
    }
    
    /// <summary>
    /// MultiView2 with one view. ActiveViewIndex starts at -1, so the search bar renders only after
    /// code sets it, to 0 for View4. MultiView keeps only View children: the whitespace literals
    /// passed to it are discarded, and any other control type would raise an error.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.MultiView __BuildControlMultiView2() {
        System.Web.UI.WebControls.MultiView ctrl = new System.Web.UI.WebControls.MultiView();
        
        this.MultiView2 = ctrl;
        
        ctrl.ID = "MultiView2";

        #line 299 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl;

        #line default
        #line hidden

        #line 299 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl = this.__BuildControl__control39();
        #line default
        #line hidden

        #line 299 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
        __parser.AddParsedSubObject(__ctrl);

        #line 299 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.View __ctrl1;

        #line default
        #line hidden

        #line 300 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControlView4();
        #line default
        #line hidden

        #line 299 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl1);

        #line 299 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl2;

        #line default
        #line hidden

        #line 390 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl2 = this.__BuildControl__control47();
        #line default
        #line hidden

        #line 299 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl2);

        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 13882, 3485, false });
        return ctrl;
    }
    
    /// <summary>
    /// Closes the search row and opens the grid row, separated from the search area by a 1px top
    /// border and 10px padding.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control48() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td style=\"border-top: 1px solid #ccc; padding-top: 10px;\">\r\n                                            ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 17367, 279, true });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control49() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                <div class=\"container-table100\">\r\n                                                    <div class=\"wrap-table100\">\r\n                                                        <div class=\"table100 ver1 m-b-110\">\r\n                                                            ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 17707, 318, true });
        return ctrl;
    }
    
    /// <summary>
    /// Styles GridView1's footer in place on the grid's own style object. The footer renders only
    /// when ShowFooter is true, and this builder leaves it at its default of false.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control50(System.Web.UI.WebControls.TableItemStyle __ctrl) {

        #line 423 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.BackColor = System.Drawing.Color.White;
        
        #line default
        #line hidden

        #line 437 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
        
        #line default
        #line hidden
    }
    
    /// <summary>
    /// Default CSS class for GridView1 data rows. No AlternatingRowStyle is set, so alternating
    /// rows receive the same class.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control51(System.Web.UI.WebControls.TableItemStyle __ctrl) {

        #line 433 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.CssClass = "tablerow";
        
        #line default
        #line hidden
    }
    
    /// <summary>
    /// Select column shown as an image with header Edit; SelectText becomes the image's alternate
    /// text. A click issues the Select command, the grid sets SelectedIndex to that row and raises
    /// SelectedIndexChanged, handled by GridView1_SelectedIndexChanged.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CommandField __BuildControl__control53() {
        System.Web.UI.WebControls.CommandField ctrl = new System.Web.UI.WebControls.CommandField();
        
        ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;

        #line 434 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.HeaderText = "Edit";
        
        #line default
        #line hidden

        #line 440 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.SelectImageUrl = "~/Images/ico_edit16.gif";
        
        #line default
        #line hidden

        #line 441 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.SelectText = " Edit ";
        
        #line default
        #line hidden
        
        ctrl.ShowSelectButton = true;
        
        return ctrl;
    }
    
    /// <summary>
    /// Declares only the Edit column. GridView1 keeps AutoGenerateColumns at its default of true,
    /// so the data columns come from the data source's fields and render after this declared
    /// column.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control52(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
        System.Web.UI.WebControls.CommandField __ctrl1;
        #line 431 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControl__control53();
        #line default
        #line hidden
        __ctrl.Add(__ctrl1);
    }
    
    /// <summary>
    /// Pager style for GridView1. It has effect only when paging is enabled, and this builder
    /// leaves AllowPaging at its default of false.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control54(System.Web.UI.WebControls.TableItemStyle __ctrl) {

        #line 427 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.BackColor = System.Drawing.Color.White;
        
        #line default
        #line hidden

        #line 438 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
        
        #line default
        #line hidden

        #line 428 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        
        #line default
        #line hidden
    }
    
    /// <summary>
    /// Row style applied to the row at SelectedIndex, which the Edit image sets through the Select
    /// command.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control55(System.Web.UI.WebControls.TableItemStyle __ctrl) {

        #line 424 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.CssClass = "SpineSelectorRowstyle";
        
        #line default
        #line hidden
    }
    
    /// <summary>
    /// Header row style: 25px high, bold white text on the SpineTDLight class.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control56(System.Web.UI.WebControls.TableItemStyle __ctrl) {

        #line 425 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        #line hidden

        #line 429 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.CssClass = "SpineTDLight";
        
        #line default
        #line hidden

        #line 423 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.Font.Bold = true;
        
        #line default
        #line hidden

        #line 425 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.ForeColor = System.Drawing.Color.White;
        
        #line default
        #line hidden
    }
    
    /// <summary>
    /// Selection grid. DataSourceID makes it bind itself in PreRender whenever it needs data, so no
    /// explicit DataBind is required. RowDataBound runs for every row created, header and footer
    /// included, and DataBound once after all rows. CssClass tblGrid2 is the selector dataTableinit
    /// uses with noDatatable false.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
        System.Web.UI.WebControls.GridView ctrl = new System.Web.UI.WebControls.GridView();
        
        this.GridView1 = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "GridView1";
        
        ctrl.DataSourceID = "SqlDataSource1";
        
        #line 422 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.BackColor = System.Drawing.Color.White;
        
        #line default
        #line hidden

        #line 435 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));

        #line 422 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        
        #line default
        #line hidden

        #line 422 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        #line hidden

        #line 421 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.CellPadding = 3;
        
        #line default
        #line hidden

        #line 419 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Percentage);
        
        #line default
        #line hidden

        #line 430 "..\..\PMS\PMSCompetencyMapping.aspx"
        ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("Style", "border: silver 1px solid;");
        
        #line default
        #line hidden
        
        ctrl.GridLines = System.Web.UI.WebControls.GridLines.Horizontal;
        
        ctrl.CssClass = "tblGrid2";

        #line 422 "..\..\PMS\PMSCompetencyMapping.aspx"
        this.__BuildControl__control50(ctrl.FooterStyle);
        
        #line default
        #line hidden

        #line 432 "..\..\PMS\PMSCompetencyMapping.aspx"
        this.__BuildControl__control51(ctrl.RowStyle);
        
        #line default
        #line hidden

        #line 431 "..\..\PMS\PMSCompetencyMapping.aspx"
        this.__BuildControl__control52(ctrl.Columns);
        
        #line default
        #line hidden

        #line 421 "..\..\PMS\PMSCompetencyMapping.aspx"
        this.__BuildControl__control54(ctrl.PagerStyle);
        
        #line default
        #line hidden

        #line 424 "..\..\PMS\PMSCompetencyMapping.aspx"
        this.__BuildControl__control55(ctrl.SelectedRowStyle);
        
        #line default
        #line hidden

        #line 425 "..\..\PMS\PMSCompetencyMapping.aspx"
        this.__BuildControl__control56(ctrl.HeaderStyle);
        
        #line default
        #line hidden

        #line 447 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
        
        #line default
        #line hidden

        #line 448 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
        
        #line default
        #line hidden

        #line 448 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
        
        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 18025, 1790, false });
        return ctrl;
    }
    
    /// <summary>
    /// Closes the three div wrappers opened before GridView1.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control57() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </div>\r\n                                                    </div>\r\n                                                </div>\r\n                                            ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 19815, 226, true });
        return ctrl;
    }
    
    /// <summary>
    /// Panel rendered as a div with class gridwidth1; it holds the wrapper divs and GridView1, so
    /// code can show or hide the whole grid block through the pnlGrid field.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Panel __BuildControlpnlGrid() {
        System.Web.UI.WebControls.Panel ctrl = new System.Web.UI.WebControls.Panel();
        
        this.pnlGrid = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "pnlGrid";

        #line 416 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.CssClass = "gridwidth1";
        
        #line default
        #line hidden

        #line 415 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl;

        #line default
        #line hidden

        #line 415 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl = this.__BuildControl__control49();
        #line default
        #line hidden

        #line 415 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
        __parser.AddParsedSubObject(__ctrl);

        #line 416 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.GridView __ctrl1;

        #line default
        #line hidden

        #line 420 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControlGridView1();
        #line default
        #line hidden

        #line 416 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl1);

        #line 416 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl2;

        #line default
        #line hidden

        #line 450 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl2 = this.__BuildControl__control57();
        #line default
        #line hidden

        #line 416 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl2);

        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 17646, 2407, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control58() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 20053, 46, true });
        return ctrl;
    }
    
    /// <summary>
    /// Data source for GridView1. Only the ID is assigned in this builder; the connection string
    /// and SelectCommand the grid's query depends on are not among the properties set here. It
    /// renders no markup.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
        System.Web.UI.WebControls.SqlDataSource ctrl = new System.Web.UI.WebControls.SqlDataSource();
        
        this.SqlDataSource1 = ctrl;
        
        ctrl.ID = "SqlDataSource1";
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 20099, 74, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control59() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 20173, 162, true });
        return ctrl;
    }
    
    /// <summary>
    /// Selection view, the first view added to MultiView1 and so index 0. Children are appended in
    /// document order: the period caption, the read-only period box, the search icon, Refresh,
    /// Menu1, the filter checkbox, MultiView2, the grid panel and SqlDataSource1.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.View __BuildControlselectView() {
        System.Web.UI.WebControls.View ctrl = new System.Web.UI.WebControls.View();
        
        this.selectView = ctrl;
        
        ctrl.ID = "selectView";

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl;

        #line default
        #line hidden

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl = this.__BuildControl__control30();
        #line default
        #line hidden

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
        __parser.AddParsedSubObject(__ctrl);

        #line 290 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.Label __ctrl1;

        #line default
        #line hidden

        #line 291 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControlLabel9();
        #line default
        #line hidden

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl1);

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl2;

        #line default
        #line hidden

        #line 293 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl2 = this.__BuildControl__control31();
        #line default
        #line hidden

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl2);

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.TextBox __ctrl3;

        #line default
        #line hidden

        #line 294 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl3 = this.__BuildControllPeriod();
        #line default
        #line hidden

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl3);

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl4;

        #line default
        #line hidden

        #line 295 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl4 = this.__BuildControl__control32();
        #line default
        #line hidden

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl4);

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.HtmlControls.HtmlImage __ctrl5;

        #line default
        #line hidden

        #line 296 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl5 = this.__BuildControlImg3();
        #line default
        #line hidden

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl5);

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl6;

        #line default
        #line hidden

        #line 288 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl6 = this.__BuildControl__control33();
        #line default
        #line hidden

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl6);

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.Button __ctrl7;

        #line default
        #line hidden

        #line 292 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl7 = this.__BuildControlbtnRefresh();
        #line default
        #line hidden

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl7);

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl8;

        #line default
        #line hidden

        #line 297 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl8 = this.__BuildControl__control34();
        #line default
        #line hidden

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl8);

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.Menu __ctrl9;

        #line default
        #line hidden

        #line 298 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl9 = this.__BuildControlMenu1();
        #line default
        #line hidden

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl9);

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl10;

        #line default
        #line hidden

        #line 327 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl10 = this.__BuildControl__control37();
        #line default
        #line hidden

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl10);

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.CheckBox __ctrl11;

        #line default
        #line hidden

        #line 328 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl11 = this.__BuildControlchkShowUnCheckCompetency();
        #line default
        #line hidden

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl11);

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl12;

        #line default
        #line hidden

        #line 329 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl12 = this.__BuildControl__control38();
        #line default
        #line hidden

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl12);

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.MultiView __ctrl13;

        #line default
        #line hidden

        #line 298 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl13 = this.__BuildControlMultiView2();
        #line default
        #line hidden

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl13);

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl14;

        #line default
        #line hidden

        #line 393 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl14 = this.__BuildControl__control48();
        #line default
        #line hidden

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl14);

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.Panel __ctrl15;

        #line default
        #line hidden

        #line 415 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl15 = this.__BuildControlpnlGrid();
        #line default
        #line hidden

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl15);

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl16;

        #line default
        #line hidden

        #line 453 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl16 = this.__BuildControl__control58();
        #line default
        #line hidden

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl16);

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.SqlDataSource __ctrl17;

        #line default
        #line hidden

        #line 457 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl17 = this.__BuildControlSqlDataSource1();
        #line default
        #line hidden

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl17);

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl18;

        #line default
        #line hidden

        #line 458 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl18 = this.__BuildControl__control59();
        #line default
        #line hidden

        #line 284 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl18);

        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 9790, 10556, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control60() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 20346, 30, true });
        return ctrl;
    }
    
    /// <summary>
    /// Opens the edit view's header table, whose first row shows the employee.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control61() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                <table width=\"100%\">\r\n                                    <tr>\r\n                                        <td style=\"padding-bottom: 10px;\">\r\n                                            <table width=\"100%\">\r\n                                                <tr>\r\n                                                    <td style=\"width: 100px\">\r\n                                                        <b>Employee</b>\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 20415, 619, true });
        return ctrl;
    }
    
    /// <summary>
    /// Employee name in the edit view. Its markup text is the placeholder Label, which shows as is
    /// unless server code replaces it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllblEmployee() {
        System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
        
        this.lblEmployee = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "lblEmployee";
        
        ctrl.Text = "Label";
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 21034, 68, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control62() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td style=\"width: 100px\">\r\n                                                        <b>Appraisal Period</b>\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 21102, 503, true });
        return ctrl;
    }
    
    /// <summary>
    /// Appraisal period shown in the edit view; like lblEmployee it starts with the placeholder
    /// text Label.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllblAppraisalPeriod() {
        System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
        
        this.lblAppraisalPeriod = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "lblAppraisalPeriod";
        
        ctrl.Text = "Label";
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 21605, 75, false });
        return ctrl;
    }
    
    /// <summary>
    /// Opens the cell with class tdContent. The select-all handler in pageLoad is delegated from
    /// .tdContent, so GridView2's header checkbox is handled only because the grid sits inside this
    /// cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control63() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td class=\"tdContent\">\r\n                                            <div class=\"container-table100\">\r\n                                                <div class=\"wrap-table100\">\r\n                                                    <div class=\"table100 ver1 m-b-110\">\r\n                                                        ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 21680, 666, true });
        return ctrl;
    }
    
    /// <summary>
    /// GridView2 footer style. The footer renders only when ShowFooter is true, which this builder
    /// leaves at its default of false.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control64(System.Web.UI.WebControls.TableItemStyle __ctrl) {

        #line 513 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.BackColor = System.Drawing.Color.White;
        
        #line default
        #line hidden

        #line 527 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
        
        #line default
        #line hidden
    }
    
    /// <summary>
    /// Puts validateMeasure on each data row. The Save click handler iterates .validateMeasure
    /// elements to find rows to check; the header row uses HeaderStyle, so it never enters that
    /// loop. With no AlternatingRowStyle set, alternating rows receive this class too.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control65(System.Web.UI.WebControls.TableItemStyle __ctrl) {

        #line 523 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.CssClass = "tablerow validateMeasure";
        
        #line default
        #line hidden
    }
    
    /// <summary>
    /// Indent literal placed before the select-all checkbox in the header cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control69() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
        
        ctrl.TemplateControl = this;
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 23331, 74, true });
        return ctrl;
    }
    
    /// <summary>
    /// Header select-all checkbox. A CheckBox with a CssClass renders a span carrying the class
    /// around the input, which is why the script selects '.chkSelectAll :checkbox' rather than the
    /// class alone.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControl__control70() {
        System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
        
        ctrl.TemplateControl = this;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "chkAll";

        #line 532 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.CssClass = "chkSelectAll";
        
        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 23405, 67, false });
        return ctrl;
    }
    
    /// <summary>
    /// Header template builder; the grid calls it once per header row with the header cell as
    /// __ctrl, adding an indent literal and then chkAll.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control68(System.Web.UI.Control __ctrl) {
        System.Web.UI.LiteralControl __ctrl1;
        #line 528 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControl__control69();
        #line default
        #line hidden
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(__ctrl1);

        System.Web.UI.WebControls.CheckBox __ctrl2;
        #line 532 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl2 = this.__BuildControl__control70();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl2);
    }
    
    /// <summary>
    /// Indent literal placed before each row's checkbox.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control72() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
        
        ctrl.TemplateControl = this;
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 23573, 74, true });
        return ctrl;
    }
    
    /// <summary>
    /// Per-row selection checkbox, wrapped in a span with class chkSelectChild. The Save handler
    /// reads the first checkbox in that span for each row, and CheckUnCheck skips disabled ones
    /// when toggling.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControl__control73() {
        System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
        
        ctrl.TemplateControl = this;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "chkItem";

        #line 536 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.CssClass = "chkSelectChild";
        
        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 23647, 70, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control74() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
        
        ctrl.TemplateControl = this;
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 23717, 70, true });
        return ctrl;
    }
    
    /// <summary>
    /// Item template builder; it runs once for each data row with a fresh cell, so every row gets
    /// its own chkItem. The ID repeats, but each GridViewRow is a naming container, so the rendered
    /// client IDs differ.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control71(System.Web.UI.Control __ctrl) {
        System.Web.UI.LiteralControl __ctrl1;
        #line 534 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControl__control72();
        #line default
        #line hidden
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(__ctrl1);

        System.Web.UI.WebControls.CheckBox __ctrl2;
        #line 536 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl2 = this.__BuildControl__control73();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl2);

        System.Web.UI.LiteralControl __ctrl3;
        #line 537 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl3 = this.__BuildControl__control74();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl3);
    }
    
    /// <summary>
    /// Checkbox column. The item template uses CompiledBindableTemplateBuilder with a null
    /// extraction method, so no two-way Bind values are pulled from it; the checkbox states have to
    /// be read from the controls themselves.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TemplateField __BuildControl__control67() {
        System.Web.UI.WebControls.TemplateField ctrl = new System.Web.UI.WebControls.TemplateField();
        
        ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control68));
        
        ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control71), null);
        
        return ctrl;
    }
    
    /// <summary>
    /// Each BoundField renders its DataField as text, HTML-encoded by default. Binding raises an
    /// HttpException when the data source lacks the named field, so every DataField in this column
    /// list must exist in SqlDataSource2's result.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control75() {
        System.Web.UI.WebControls.BoundField ctrl = new System.Web.UI.WebControls.BoundField();
        
        ctrl.DataField = "AppId";
        
        return ctrl;
    }
    
    /// <summary>
    /// Bound column for emp_code; like the other bound columns it sets no HeaderText or format, so
    /// its content is the field's text.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control76() {
        System.Web.UI.WebControls.BoundField ctrl = new System.Web.UI.WebControls.BoundField();
        
        ctrl.DataField = "emp_code";
        
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control77() {
        System.Web.UI.WebControls.BoundField ctrl = new System.Web.UI.WebControls.BoundField();
        
        ctrl.DataField = "GoalId";
        
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control78() {
        System.Web.UI.WebControls.BoundField ctrl = new System.Web.UI.WebControls.BoundField();
        
        ctrl.DataField = "GoalType";
        
        return ctrl;
    }
    
    /// <summary>
    /// Bound column for PMSCategoryId, sixth in the list and so index 5 of each row's Cells.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control79() {
        System.Web.UI.WebControls.BoundField ctrl = new System.Web.UI.WebControls.BoundField();
        
        ctrl.DataField = "PMSCategoryId";
        
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control80() {
        System.Web.UI.WebControls.BoundField ctrl = new System.Web.UI.WebControls.BoundField();
        
        ctrl.DataField = "emp_t_code";
        
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control81() {
        System.Web.UI.WebControls.BoundField ctrl = new System.Web.UI.WebControls.BoundField();
        
        ctrl.DataField = "emp_name";
        
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control82() {
        System.Web.UI.WebControls.BoundField ctrl = new System.Web.UI.WebControls.BoundField();
        
        ctrl.DataField = "GoalDef";
        
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control83() {
        System.Web.UI.WebControls.BoundField ctrl = new System.Web.UI.WebControls.BoundField();
        
        ctrl.DataField = "GoalDesc";
        
        return ctrl;
    }
    
    /// <summary>
    /// Bound column for HRValue, index 10 of each row's Cells.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control84() {
        System.Web.UI.WebControls.BoundField ctrl = new System.Web.UI.WebControls.BoundField();
        
        ctrl.DataField = "HRValue";
        
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control85() {
        System.Web.UI.WebControls.BoundField ctrl = new System.Web.UI.WebControls.BoundField();
        
        ctrl.DataField = "SelfDesc";
        
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control86() {
        System.Web.UI.WebControls.BoundField ctrl = new System.Web.UI.WebControls.BoundField();
        
        ctrl.DataField = "QualiRating";
        
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control87() {
        System.Web.UI.WebControls.BoundField ctrl = new System.Web.UI.WebControls.BoundField();
        
        ctrl.DataField = "ImprApr_Emp_code";
        
        return ctrl;
    }
    
    /// <summary>
    /// Date column with no DataFormatString, so its value renders through the value's default
    /// string form in the current culture rather than in dd-MMM-yy.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control88() {
        System.Web.UI.WebControls.BoundField ctrl = new System.Web.UI.WebControls.BoundField();
        
        ctrl.DataField = "ImproveStatusUpdateDt";
        
        return ctrl;
    }
    
    /// <summary>
    /// Bound column for ImporveTargetDt. It is not connected to txtImporveTargetDt in the measure
    /// column; this class binds only txtImproveMsr's text.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control89() {
        System.Web.UI.WebControls.BoundField ctrl = new System.Web.UI.WebControls.BoundField();
        
        ctrl.DataField = "ImporveTargetDt";
        
        return ctrl;
    }
    
    /// <summary>
    /// Bound column for ImproveStatus, index 16; drpImproveStatus in the next column gets no
    /// binding here.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control90() {
        System.Web.UI.WebControls.BoundField ctrl = new System.Web.UI.WebControls.BoundField();
        
        ctrl.DataField = "ImproveStatus";
        
        return ctrl;
    }
    
    /// <summary>
    /// Opens the per-row measure table, styled by the .measureTbl rules in the head, with the
    /// required "Measure for improvement" caption.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control93() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        <table class=\"measureTbl\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                                                            <tr>\r\n                                                                                <td style=\"white-space: nowrap;\">\r\n                                                                                    Measure for<br />\r\n                                                                                    improvement *\r\n                                                                                </td>\r\n                                                                                <td>\r\n                                                                                    ");
        
        ctrl.TemplateControl = this;
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 25832, 801, true });
        return ctrl;
    }
    
    /// <summary>
    /// Improvement measure input. Class ImproveMsr is what the Save handler finds for blank and
    /// special-character checks. MaxLength 40 is rendered as the maxlength attribute, which the
    /// browser enforces; this builder adds no server-side length check.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControl__control94() {
        System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
        
        ctrl.TemplateControl = this;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "txtImproveMsr";

        #line 574 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.CssClass = "ImproveMsr";
        
        #line default
        #line hidden

        #line 580 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.Width = new System.Web.UI.WebControls.Unit(290D, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        #line hidden
        
        ctrl.MaxLength = 40;
        
        // Fills the text box from the row's data each time the row binds.
        ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control94);
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 26633, 234, false });
        return ctrl;
    }

    /// <summary>
    /// Runs when the row containing the box binds. Eval reads ImproveMsr from the current data
    /// item, and Convert.ToString turns DBNull or null into an empty string, so a row with no
    /// stored measure shows an empty box rather than failing.
    /// </summary>
    public void __DataBinding__control94(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
        System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        target.Text = System.Convert.ToString(this.Eval("ImproveMsr"), System.Globalization.CultureInfo.CurrentCulture);
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control95() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr>\r\n                                                                                <td>\r\n                                                                                    Target date\r\n                                                                                </td>\r\n                                                                                <td>\r\n                                                                                    ");
        
        ctrl.TemplateControl = this;
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 26867, 694, true });
        return ctrl;
    }
    
    /// <summary>
    /// Target date input. MaxLength 9 fits dd-MMM-yy exactly: two digits, dash, three letters,
    /// dash, two digits, 2 + 1 + 3 + 1 + 2 = 9. The Save handler passes this box's client ID, with
    /// the parntId prefix stripped, to ValidateDateAllowBlank, which allows blank dates.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControl__control96() {
        System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
        
        ctrl.TemplateControl = this;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "txtImporveTargetDt";

        #line 584 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.CssClass = "ImporveTargetDt";
        
        #line default
        #line hidden
        
        ctrl.MaxLength = 9;

        #line 584 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 27561, 209, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control97() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
        
        ctrl.TemplateControl = this;
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 27770, 86, true });
        return ctrl;
    }
    
    /// <summary>
    /// Calendar icon. The extender below names it as PopupButtonID, so a click opens the date
    /// picker for this row's target date.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ImageButton __BuildControl__control98() {
        System.Web.UI.WebControls.ImageButton ctrl = new System.Web.UI.WebControls.ImageButton();
        
        ctrl.TemplateControl = this;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "imageBtn1";
        
        ctrl.ImageUrl = "~/Images/dates.gif";
        
        ctrl.AlternateText = "Click to show calendar";
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 27856, 118, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control99() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
        
        ctrl.TemplateControl = this;
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 27974, 86, true });
        return ctrl;
    }
    
    /// <summary>
    /// Date picker tied by server ID to txtImporveTargetDt and imageBtn1. The IDs are looked up
    /// within the same row, so each row's picker targets its own box. Format dd-MMM-yy makes picked
    /// dates match the Save check and the 9-character limit.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private AjaxControlToolkit.CalendarExtender __BuildControl__control100() {
        AjaxControlToolkit.CalendarExtender ctrl = new AjaxControlToolkit.CalendarExtender();
        
        ctrl.TemplateControl = this;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "txtImporveTargetDt_CalendarExtender";

        #line 586 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.Enabled = true;
        
        #line default
        #line hidden

        #line 585 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.TargetControlID = "txtImporveTargetDt";
        
        #line default
        #line hidden
        
        ctrl.PopupButtonID = "imageBtn1";

        #line 588 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.Format = "dd-MMM-yy";
        
        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 28060, 373, false });
        return ctrl;
    }
    
    /// <summary>
    /// Closes the target date row and opens the Final status row, which carries the bottom-padding
    /// class.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control101() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr>\r\n                                                                                <td class=\"measureTblBottomTD\">\r\n                                                                                    Final status\r\n                                                                                </td>\r\n                                                                                <td class=\"measureTblBottomTD\">\r\n                                                                                    ");
        
        ctrl.TemplateControl = this;
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 28433, 749, true });
        return ctrl;
    }
    
    /// <summary>
    /// Final status dropdown; no items are added in this builder, so it is empty unless row code
    /// fills it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.DropDownList __BuildControl__control102() {
        System.Web.UI.WebControls.DropDownList ctrl = new System.Web.UI.WebControls.DropDownList();
        
        ctrl.TemplateControl = this;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "drpImproveStatus";
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 29182, 160, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control103() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                        </table>\r\n                                                                    ");
        
        ctrl.TemplateControl = this;
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 29342, 322, true });
        return ctrl;
    }
    
    /// <summary>
    /// Item template of the measure column, run once per data row. It adds in order the caption
    /// table, txtImproveMsr, the target date box, the calendar icon, the extender and the status
    /// dropdown, with literals closing and reopening cells between them; the extender follows its
    /// target and popup button.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control92(System.Web.UI.Control __ctrl) {
        System.Web.UI.LiteralControl __ctrl1;
        #line 563 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControl__control93();
        #line default
        #line hidden
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(__ctrl1);

        System.Web.UI.WebControls.TextBox __ctrl2;
        #line 574 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl2 = this.__BuildControl__control94();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl2);

        System.Web.UI.LiteralControl __ctrl3;
        #line 576 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl3 = this.__BuildControl__control95();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl3);

        System.Web.UI.WebControls.TextBox __ctrl4;
        #line 584 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl4 = this.__BuildControl__control96();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl4);

        System.Web.UI.LiteralControl __ctrl5;
        #line 587 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl5 = this.__BuildControl__control97();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl5);

        System.Web.UI.WebControls.ImageButton __ctrl6;
        #line 589 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl6 = this.__BuildControl__control98();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl6);

        System.Web.UI.LiteralControl __ctrl7;
        #line 591 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl7 = this.__BuildControl__control99();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl7);

        AjaxControlToolkit.CalendarExtender __ctrl8;
        #line 593 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl8 = this.__BuildControl__control100();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl8);

        System.Web.UI.LiteralControl __ctrl9;
        #line 595 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl9 = this.__BuildControl__control101();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl9);

        System.Web.UI.WebControls.DropDownList __ctrl10;
        #line 600 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl10 = this.__BuildControl__control102();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl10);

        System.Web.UI.LiteralControl __ctrl11;
        #line 603 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl11 = this.__BuildControl__control103();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl11);
    }
    
    /// <summary>
    /// Measure column taking 45% of the grid width, with header text Measure for improvement; it
    /// has no header template, so the header shows that text.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TemplateField __BuildControl__control91() {
        System.Web.UI.WebControls.TemplateField ctrl = new System.Web.UI.WebControls.TemplateField();
        
        ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control92), null);
        
        ctrl.HeaderText = "Measure for improvement";

        #line 559 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(45D, System.Web.UI.WebControls.UnitType.Percentage);
        
        #line default
        #line hidden
        
        return ctrl;
    }
    
    /// <summary>
    /// Builds GridView2's 18 columns in order: the checkbox at index 0, sixteen bound fields from
    /// AppId at 1 to ImproveStatus at 16, and the measure template at 17. Inserting or moving a
    /// field shifts the index of every later cell in each row's Cells, which matters to any code
    /// that reads cells by position.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control66(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
        System.Web.UI.WebControls.TemplateField __ctrl1;
        #line 526 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControl__control67();
        #line default
        #line hidden
        __ctrl.Add(__ctrl1);

        System.Web.UI.WebControls.BoundField __ctrl2;
        #line 540 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl2 = this.__BuildControl__control75();
        #line default
        #line hidden
        __ctrl.Add(__ctrl2);

        System.Web.UI.WebControls.BoundField __ctrl3;
        #line 541 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl3 = this.__BuildControl__control76();
        #line default
        #line hidden
        __ctrl.Add(__ctrl3);

        System.Web.UI.WebControls.BoundField __ctrl4;
        #line 542 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl4 = this.__BuildControl__control77();
        #line default
        #line hidden
        __ctrl.Add(__ctrl4);

        System.Web.UI.WebControls.BoundField __ctrl5;
        #line 543 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl5 = this.__BuildControl__control78();
        #line default
        #line hidden
        __ctrl.Add(__ctrl5);

        System.Web.UI.WebControls.BoundField __ctrl6;
        #line 544 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl6 = this.__BuildControl__control79();
        #line default
        #line hidden
        __ctrl.Add(__ctrl6);

        System.Web.UI.WebControls.BoundField __ctrl7;
        #line 545 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl7 = this.__BuildControl__control80();
        #line default
        #line hidden
        __ctrl.Add(__ctrl7);

        System.Web.UI.WebControls.BoundField __ctrl8;
        #line 546 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl8 = this.__BuildControl__control81();
        #line default
        #line hidden
        __ctrl.Add(__ctrl8);

        System.Web.UI.WebControls.BoundField __ctrl9;
        #line 547 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl9 = this.__BuildControl__control82();
        #line default
        #line hidden
        __ctrl.Add(__ctrl9);

        System.Web.UI.WebControls.BoundField __ctrl10;
        #line 548 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl10 = this.__BuildControl__control83();
        #line default
        #line hidden
        __ctrl.Add(__ctrl10);

        System.Web.UI.WebControls.BoundField __ctrl11;
        #line 549 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl11 = this.__BuildControl__control84();
        #line default
        #line hidden
        __ctrl.Add(__ctrl11);

        System.Web.UI.WebControls.BoundField __ctrl12;
        #line 550 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl12 = this.__BuildControl__control85();
        #line default
        #line hidden
        __ctrl.Add(__ctrl12);

        System.Web.UI.WebControls.BoundField __ctrl13;
        #line 551 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl13 = this.__BuildControl__control86();
        #line default
        #line hidden
        __ctrl.Add(__ctrl13);

        System.Web.UI.WebControls.BoundField __ctrl14;
        #line 552 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl14 = this.__BuildControl__control87();
        #line default
        #line hidden
        __ctrl.Add(__ctrl14);

        System.Web.UI.WebControls.BoundField __ctrl15;
        #line 553 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl15 = this.__BuildControl__control88();
        #line default
        #line hidden
        __ctrl.Add(__ctrl15);

        System.Web.UI.WebControls.BoundField __ctrl16;
        #line 554 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl16 = this.__BuildControl__control89();
        #line default
        #line hidden
        __ctrl.Add(__ctrl16);

        System.Web.UI.WebControls.BoundField __ctrl17;
        #line 555 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl17 = this.__BuildControl__control90();
        #line default
        #line hidden
        __ctrl.Add(__ctrl17);

        System.Web.UI.WebControls.TemplateField __ctrl18;
        #line 556 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl18 = this.__BuildControl__control91();
        #line default
        #line hidden
        __ctrl.Add(__ctrl18);
    }
    
    /// <summary>
    /// Pager style for GridView2; paging stays disabled in this builder, so it has no visible
    /// effect.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control104(System.Web.UI.WebControls.TableItemStyle __ctrl) {

        #line 608 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.BackColor = System.Drawing.Color.White;
        
        #line default
        #line hidden

        #line 622 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
        
        #line default
        #line hidden

        #line 607 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        
        #line default
        #line hidden
    }
    
    /// <summary>
    /// GridView2 declares no Select button, so this style appears only when code sets
    /// SelectedIndex.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control105(System.Web.UI.WebControls.TableItemStyle __ctrl) {

        #line 609 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.CssClass = "SpineSelectorRowstyle";
        
        #line default
        #line hidden
    }
    
    /// <summary>
    /// Header style: bold white text on the SpineTDLight class.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control106(System.Web.UI.WebControls.TableItemStyle __ctrl) {

        #line 610 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.CssClass = "SpineTDLight";
        
        #line default
        #line hidden

        #line 607 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.Font.Bold = true;
        
        #line default
        #line hidden

        #line 610 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl.ForeColor = System.Drawing.Color.White;
        
        #line default
        #line hidden
    }
    
    /// <summary>
    /// Edit grid with AutoGenerateColumns false, so only the 18 declared columns appear. It binds
    /// from SqlDataSource2 on its own in PreRender when data is needed. CssClass tblGrid1 is the
    /// selector dataTableinit applies with noDatatable true. RowDataBound fires per row and
    /// DataBound once after binding.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.GridView __BuildControlGridView2() {
        System.Web.UI.WebControls.GridView ctrl = new System.Web.UI.WebControls.GridView();
        
        this.GridView2 = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "GridView2";
        
        ctrl.AutoGenerateColumns = false;
        
        #line 505 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.BackColor = System.Drawing.Color.White;
        
        #line default
        #line hidden

        #line 520 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));

        #line 505 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        
        #line default
        #line hidden

        #line 505 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        #line hidden

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.CellPadding = 3;
        
        #line default
        #line hidden
        
        ctrl.DataSourceID = "SqlDataSource2";

        #line 514 "..\..\PMS\PMSCompetencyMapping.aspx"
        ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("Style", "border: silver 1px solid;");
        
        #line default
        #line hidden

        #line 502 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Percentage);
        
        #line default
        #line hidden
        
        ctrl.CssClass = "tblGrid1";

        #line 505 "..\..\PMS\PMSCompetencyMapping.aspx"
        this.__BuildControl__control64(ctrl.FooterStyle);
        
        #line default
        #line hidden

        #line 521 "..\..\PMS\PMSCompetencyMapping.aspx"
        this.__BuildControl__control65(ctrl.RowStyle);
        
        #line default
        #line hidden

        #line 525 "..\..\PMS\PMSCompetencyMapping.aspx"
        this.__BuildControl__control66(ctrl.Columns);
        
        #line default
        #line hidden

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        this.__BuildControl__control104(ctrl.PagerStyle);
        
        #line default
        #line hidden

        #line 508 "..\..\PMS\PMSCompetencyMapping.aspx"
        this.__BuildControl__control105(ctrl.SelectedRowStyle);
        
        #line default
        #line hidden

        #line 508 "..\..\PMS\PMSCompetencyMapping.aspx"
        this.__BuildControl__control106(ctrl.HeaderStyle);
        
        #line default
        #line hidden

        #line 606 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
        
        #line default
        #line hidden

        #line 635 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
        
        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 22346, 8703, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control107() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                </div>\r\n                                            </div>\r\n                                            ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 31049, 214, true });
        return ctrl;
    }
    
    /// <summary>
    /// Data source for GridView2; only the ID is assigned here, and it renders no markup.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
        System.Web.UI.WebControls.SqlDataSource ctrl = new System.Web.UI.WebControls.SqlDataSource();
        
        this.SqlDataSource2 = ctrl;
        
        ctrl.ID = "SqlDataSource2";
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 31263, 74, false });
        return ctrl;
    }
    
    /// <summary>
    /// Closes the grid row and opens the button row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control108() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 31337, 224, true });
        return ctrl;
    }
    
    /// <summary>
    /// Saves the checked rows. The pageLoad handler blocks the postback when no row is checked or
    /// when any checked row fails a check, so btnSave_Click runs only after every checked row has
    /// passed the client checks.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
        System.Web.UI.WebControls.Button ctrl = new System.Web.UI.WebControls.Button();
        
        this.btnSave = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "btnSave";
        
        ctrl.Text = "Save";
        
        #line 640 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.Click += new System.EventHandler(this.btnSave_Click);
        
        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 31561, 78, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control109() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 31639, 46, true });
        return ctrl;
    }
    
    /// <summary>
    /// Cancel button; the head script binds no click handler to it, so it always posts back and
    /// raises btnCancel_Click.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Button __BuildControlbtnCancel() {
        System.Web.UI.WebControls.Button ctrl = new System.Web.UI.WebControls.Button();
        
        this.btnCancel = ctrl;
        
        ctrl.ApplyStyleSheetSkin(this);
        ctrl.ID = "btnCancel";
        
        ctrl.Text = "Cancel";
        
        #line 641 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.Click += new System.EventHandler(this.btnCancel_Click);
        
        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 31685, 84, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control110() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 31769, 162, true });
        return ctrl;
    }
    
    /// <summary>
    /// Edit view, added to MultiView1 second and so index 1. It holds the employee and period
    /// labels, GridView2, SqlDataSource2 and the Save and Cancel buttons, in that order.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.View __BuildControleditView() {
        System.Web.UI.WebControls.View ctrl = new System.Web.UI.WebControls.View();
        
        this.editView = ctrl;
        
        ctrl.ID = "editView";

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl;

        #line default
        #line hidden

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl = this.__BuildControl__control61();
        #line default
        #line hidden

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
        __parser.AddParsedSubObject(__ctrl);

        #line 513 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.Label __ctrl1;

        #line default
        #line hidden

        #line 514 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControllblEmployee();
        #line default
        #line hidden

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl1);

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl2;

        #line default
        #line hidden

        #line 516 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl2 = this.__BuildControl__control62();
        #line default
        #line hidden

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl2);

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.Label __ctrl3;

        #line default
        #line hidden

        #line 517 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl3 = this.__BuildControllblAppraisalPeriod();
        #line default
        #line hidden

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl3);

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl4;

        #line default
        #line hidden

        #line 518 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl4 = this.__BuildControl__control63();
        #line default
        #line hidden

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl4);

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.GridView __ctrl5;

        #line default
        #line hidden

        #line 501 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl5 = this.__BuildControlGridView2();
        #line default
        #line hidden

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl5);

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl6;

        #line default
        #line hidden

        #line 647 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl6 = this.__BuildControl__control107();
        #line default
        #line hidden

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl6);

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.SqlDataSource __ctrl7;

        #line default
        #line hidden

        #line 651 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl7 = this.__BuildControlSqlDataSource2();
        #line default
        #line hidden

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl7);

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl8;

        #line default
        #line hidden

        #line 652 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl8 = this.__BuildControl__control108();
        #line default
        #line hidden

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl8);

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.Button __ctrl9;

        #line default
        #line hidden

        #line 654 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl9 = this.__BuildControlbtnSave();
        #line default
        #line hidden

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl9);

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl10;

        #line default
        #line hidden

        #line 644 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl10 = this.__BuildControl__control109();
        #line default
        #line hidden

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl10);

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.Button __ctrl11;

        #line default
        #line hidden

        #line 645 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl11 = this.__BuildControlbtnCancel();
        #line default
        #line hidden

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl11);

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl12;

        #line default
        #line hidden

        #line 658 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl12 = this.__BuildControl__control110();
        #line default
        #line hidden

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl12);

        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 20376, 11566, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control111() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 31942, 26, true });
        return ctrl;
    }
    
    /// <summary>
    /// Switches the main area between selectView (index 0) and editView (index 1). ActiveViewIndex
    /// starts at -1, so neither view renders until code sets it. The whitespace literals passed in
    /// are discarded, since MultiView keeps only View children.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.MultiView __BuildControlMultiView1() {
        System.Web.UI.WebControls.MultiView ctrl = new System.Web.UI.WebControls.MultiView();
        
        this.MultiView1 = ctrl;
        
        ctrl.ID = "MultiView1";

        #line 281 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl;

        #line default
        #line hidden

        #line 281 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl = this.__BuildControl__control29();
        #line default
        #line hidden

        #line 281 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
        __parser.AddParsedSubObject(__ctrl);

        #line 282 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.View __ctrl1;

        #line default
        #line hidden

        #line 282 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControlselectView();
        #line default
        #line hidden

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl1);

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl2;

        #line default
        #line hidden

        #line 505 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl2 = this.__BuildControl__control60();
        #line default
        #line hidden

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl2);

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.View __ctrl3;

        #line default
        #line hidden

        #line 506 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl3 = this.__BuildControleditView();
        #line default
        #line hidden

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl3);

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl4;

        #line default
        #line hidden

        #line 662 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl4 = this.__BuildControl__control111();
        #line default
        #line hidden

        #line 504 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl4);

        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 9714, 22270, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control112() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 31984, 22, true });
        return ctrl;
    }
    
    /// <summary>
    /// Cell containing MultiView1, between two indent literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control27() {
        System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        
        #line 277 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl;

        #line default
        #line hidden

        #line 278 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl = this.__BuildControl__control28();
        #line default
        #line hidden

        #line 277 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
        __parser.AddParsedSubObject(__ctrl);

        #line 279 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.MultiView __ctrl1;

        #line default
        #line hidden

        #line 280 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControlMultiView1();
        #line default
        #line hidden

        #line 277 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl1);

        #line 277 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl2;

        #line default
        #line hidden

        #line 663 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl2 = this.__BuildControl__control112();
        #line default
        #line hidden

        #line 277 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl2);

        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 9684, 22327, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control26(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
        #line 277 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControl__control27();
        #line default
        #line hidden
        __ctrl.Add(__ctrl1);
    }
    
    /// <summary>
    /// Main content row of table1, the fourth row added.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control25() {
        System.Web.UI.HtmlControls.HtmlTableRow ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        #line 277 "..\..\PMS\PMSCompetencyMapping.aspx"
        this.__BuildControl__control26(ctrl.Cells);
        #line default
        #line hidden

        __PageInspector_SetTraceData(new object[] { ctrl, null, 9658, 22376, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control116() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 32104, 26, true });
        return ctrl;
    }
    
    /// <summary>
    /// Hidden field that OpenSingleSearchWithFilter fills with the client ID of HdnPeriod, parntId
    /// + 'HdnPeriod', before it opens the search popup.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
        System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
        
        this.txtHFld = ctrl;
        
        ctrl.ID = "txtHFld";
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 32130, 47, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control117() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 32177, 26, true });
        return ctrl;
    }
    
    /// <summary>
    /// Hidden period value. ValueChanged is raised during a postback when the posted value differs
    /// from the previous one; HiddenField has no AutoPostBack, so HdnPeriod_ValueChanged runs only
    /// on the next postback of any kind.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.HiddenField __BuildControlHdnPeriod() {
        System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
        
        this.HdnPeriod = ctrl;
        
        ctrl.ID = "HdnPeriod";

        #line 240 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.ValueChanged += new System.EventHandler(this.HdnPeriod_ValueChanged);
        
        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 32203, 89, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control118() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 32292, 26, true });
        return ctrl;
    }
    
    /// <summary>
    /// Read by the search script: the value 'hr' selects filter frcompmaphr, and any other value,
    /// including empty, selects frcompmap.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.HiddenField __BuildControlhdnCallFrm() {
        System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
        
        this.hdnCallFrm = ctrl;
        
        ctrl.ID = "hdnCallFrm";
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 32318, 50, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control119() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 32368, 26, true });
        return ctrl;
    }
    
    /// <summary>
    /// Hidden field whose name the period search link passes to OpenSingleSearchWithFilter as its
    /// last argument.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.HiddenField __BuildControlhdnFilterCond() {
        System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
        
        this.hdnFilterCond = ctrl;
        
        ctrl.ID = "hdnFilterCond";
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 32394, 53, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control120() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 32447, 26, true });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.HiddenField __BuildControlhdnScoreWithoutDesi() {
        System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
        
        this.hdnScoreWithoutDesi = ctrl;
        
        ctrl.ID = "hdnScoreWithoutDesi";
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 32473, 59, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control121() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 32532, 22, true });
        return ctrl;
    }
    
    /// <summary>
    /// Cell, 20px high, holding the five hidden fields separated by whitespace literals; hidden
    /// fields render no visible content.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control115() {
        System.Web.UI.HtmlControls.HtmlTableCell ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        #line 270 "..\..\PMS\PMSCompetencyMapping.aspx"
        ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("style", "height: 20px;");
        
        #line default
        #line hidden

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl;

        #line default
        #line hidden

        #line 273 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl = this.__BuildControl__control116();
        #line default
        #line hidden

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
        __parser.AddParsedSubObject(__ctrl);

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.HiddenField __ctrl1;

        #line default
        #line hidden

        #line 274 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControltxtHFld();
        #line default
        #line hidden

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl1);

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl2;

        #line default
        #line hidden

        #line 275 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl2 = this.__BuildControl__control117();
        #line default
        #line hidden

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl2);

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.HiddenField __ctrl3;

        #line default
        #line hidden

        #line 276 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl3 = this.__BuildControlHdnPeriod();
        #line default
        #line hidden

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl3);

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl4;

        #line default
        #line hidden

        #line 277 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl4 = this.__BuildControl__control118();
        #line default
        #line hidden

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl4);

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.HiddenField __ctrl5;

        #line default
        #line hidden

        #line 278 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl5 = this.__BuildControlhdnCallFrm();
        #line default
        #line hidden

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl5);

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl6;

        #line default
        #line hidden

        #line 279 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl6 = this.__BuildControl__control119();
        #line default
        #line hidden

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl6);

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.HiddenField __ctrl7;

        #line default
        #line hidden

        #line 280 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl7 = this.__BuildControlhdnFilterCond();
        #line default
        #line hidden

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl7);

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl8;

        #line default
        #line hidden

        #line 281 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl8 = this.__BuildControl__control120();
        #line default
        #line hidden

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl8);

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.WebControls.HiddenField __ctrl9;

        #line default
        #line hidden

        #line 282 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl9 = this.__BuildControlhdnScoreWithoutDesi();
        #line default
        #line hidden

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl9);

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        System.Web.UI.LiteralControl __ctrl10;

        #line default
        #line hidden

        #line 285 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl10 = this.__BuildControl__control121();
        #line default
        #line hidden

        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(__ctrl10);

        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 32078, 481, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control114(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControl__control115();
        #line default
        #line hidden
        __ctrl.Add(__ctrl1);
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control113() {
        System.Web.UI.HtmlControls.HtmlTableRow ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        #line 272 "..\..\PMS\PMSCompetencyMapping.aspx"
        this.__BuildControl__control114(ctrl.Cells);
        #line default
        #line hidden

        __PageInspector_SetTraceData(new object[] { ctrl, null, 32052, 530, false });
        return ctrl;
    }
    
    /// <summary>
    /// Adds table1's five rows in render order: title, note, messages, main content, hidden fields.
    /// HtmlTable holds only rows, so they go through Rows.Add.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
        #line 190 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControl__control11();
        #line default
        #line hidden
        __ctrl.Add(__ctrl1);

        System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
        #line 204 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl2 = this.__BuildControltdNote();
        #line default
        #line hidden
        __ctrl.Add(__ctrl2);

        System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
        #line 218 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl3 = this.__BuildControl__control19();
        #line default
        #line hidden
        __ctrl.Add(__ctrl3);

        System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
        #line 277 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl4 = this.__BuildControl__control25();
        #line default
        #line hidden
        __ctrl.Add(__ctrl4);

        System.Web.UI.HtmlControls.HtmlTableRow __ctrl5;
        #line 271 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl5 = this.__BuildControl__control113();
        #line default
        #line hidden
        __ctrl.Add(__ctrl5);
    }
    
    /// <summary>
    /// Outer layout table, 900px wide with no cell padding or spacing and class SpineTabBody. Every
    /// visible part of the body except the ScriptManager lives inside it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTable __BuildControltable1() {
        System.Web.UI.HtmlControls.HtmlTable ctrl = new System.Web.UI.HtmlControls.HtmlTable();
        
        this.table1 = ctrl;
        
        ctrl.TemplateControl = this;
        
        #line 172 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.CellPadding = 0;
        
        #line default
        #line hidden
        
        #line 170 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.CellSpacing = 0;
        
        #line default
        #line hidden

        #line 171 "..\..\PMS\PMSCompetencyMapping.aspx"
        ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("class", "SpineTabBody");
        
        #line default
        #line hidden
        
        ctrl.ID = "table1";
        
        #line 172 "..\..\PMS\PMSCompetencyMapping.aspx"
        ctrl.Width = "900px";
        
        #line default
        #line hidden

        #line 172 "..\..\PMS\PMSCompetencyMapping.aspx"
        this.__BuildControl__control10(ctrl.Rows);
        
        #line default
        #line hidden
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 8192, 24412, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control122() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n        ");
        
        ctrl.TemplateControl = this;
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 32604, 10, true });
        return ctrl;
    }
    
    /// <summary>
    /// Content template of UpdatePanel1. The panel calls it when it creates its content, and it
    /// adds table1 between two whitespace literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control8(System.Web.UI.Control __ctrl) {
        System.Web.UI.LiteralControl __ctrl1;
        #line 166 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControl__control9();
        #line default
        #line hidden
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(__ctrl1);

        System.Web.UI.HtmlControls.HtmlTable __ctrl2;
        #line 170 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl2 = this.__BuildControltable1();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl2);

        System.Web.UI.LiteralControl __ctrl3;
        #line 170 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl3 = this.__BuildControl__control122();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl3);
    }
    
    /// <summary>
    /// With UpdateMode and ChildrenAsTriggers left at their defaults, any postback from a control
    /// inside the panel, such as the buttons, menu, grids or auto-posting inputs, becomes a partial
    /// update that re-renders the whole table, after which pageLoad runs again.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
        System.Web.UI.UpdatePanel ctrl = new System.Web.UI.UpdatePanel();
        
        this.UpdatePanel1 = ctrl;
        
        ctrl.TemplateControl = this;
        
        ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8));
        
        ctrl.ID = "UpdatePanel1";
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 8101, 24555, false });
        return ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control123() {
        System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n");
        
        ctrl.TemplateControl = this;
        
        __PageInspector_SetTraceData(new object[] { ctrl, null, 32656, 2, true });
        return ctrl;
    }
    
    /// <summary>
    /// Fills the BodyContentPlaceHolder in the order whitespace, ScriptManager1, whitespace,
    /// UpdatePanel1, newline; that order places the ScriptManager ahead of the UpdatePanel that
    /// needs it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControlBodyContent(System.Web.UI.Control __ctrl) {
        System.Web.UI.LiteralControl __ctrl1;
        #line 164 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl1 = this.__BuildControl__control6();
        #line default
        #line hidden
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(__ctrl1);

        System.Web.UI.ScriptManager __ctrl2;
        #line 165 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl2 = this.__BuildControlScriptManager1();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl2);

        System.Web.UI.LiteralControl __ctrl3;
        #line 165 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl3 = this.__BuildControl__control7();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl3);

        System.Web.UI.UpdatePanel __ctrl4;
        #line 166 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl4 = this.__BuildControlUpdatePanel1();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl4);

        System.Web.UI.LiteralControl __ctrl5;
        #line 670 "..\..\PMS\PMSCompetencyMapping.aspx"
        __ctrl5 = this.__BuildControl__control123();
        #line default
        #line hidden
        __parser.AddParsedSubObject(__ctrl5);
    }
    
    /// <summary>
    /// Sets page-level directives, then registers the two content templates with the master page.
    /// The templates are only registered here; their builders run later, when the master page
    /// instantiates its placeholders.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControlTree(pms_pmscompetencymapping_aspx __ctrl) {

        #line 1 "..\..\PMS\PMSCompetencyMapping.aspx"
        // An empty title, so the page sets no title text of its own.
        __ctrl.Title = "";
        #line default
        #line hidden
        
        #line 1 "..\..\PMS\PMSCompetencyMapping.aspx"
        // Setting the master page file is allowed only before PreInit ends; this runs during
        // FrameworkInitialize, before PreInit.
        __ctrl.MasterPageFile = "~/MasterPg.master";
        
        #line default
        #line hidden
        
        #line 1 "..\..\PMS\PMSCompetencyMapping.aspx"
        // Encrypts view state on every response, whether or not any control asks for encryption.
        __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
        
        #line default
        #line hidden
        
        #line 1 "..\..\PMS\PMSCompetencyMapping.aspx"
        // Restores the browser's scroll position after a full postback.
        __ctrl.MaintainScrollPositionOnPostBack = true;
        
        #line default
        #line hidden
        // Gives an override in the base class the chance to set the thread culture before any
        // control is built; Page's own InitializeCulture does nothing.
        this.InitializeCulture();
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        // The keys must match ContentPlaceHolder IDs in MasterPg.master, or the master page
        // rejects the content.
        this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
        this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
        // Only whitespace may sit outside content regions on a page with a master, so these two
        // newline literals are the only direct children besides the content templates.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        
        #line 1 "..\..\PMS\PMSCompetencyMapping.aspx"
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        
        #line default
        #line hidden
    }
    
    /// <summary>
    /// Order matters: the base setup runs first, then the tree is built, then the shared dependency
    /// list is attached to this instance.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        this.__BuildControlTree(this);
        this.AddWrappedFileDependencies(__fileDependencies);
        // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
    }
    
    /// <summary>
    /// Returns the same constant on every call. The framework mixes this value into its view state
    /// checks, so changing it makes view state from pages rendered before the change fail
    /// validation.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    public override int GetTypeHashCode() {
        return 456855638;
    }
    
    /// <summary>
    /// Entry point from IHttpHandler. It delegates to Page.ProcessRequest, which runs the whole
    /// page lifecycle, including the handlers wired by the builders above.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    public override void ProcessRequest(System.Web.HttpContext context) {
        base.ProcessRequest(context);
    }
}
}
