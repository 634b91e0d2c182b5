/*
 * Builds the control tree for the timesheet project list page: a header block of meta tags, script
 * includes, inline client script and styles, and a body of labels, three buttons, an employee
 * picker and group filter labels. Each builder method creates one control, stores it in the
 * matching page field where one exists, sets its ID, text and style, reports it through
 * __PageInspector_SetTraceData, and returns it to a parent builder. The parent adds children
 * through IParserAccessor in a fixed order, and that order is the render order. The two static
 * fields are shared by every instance, so the file dependency list is computed once and then
 * reused.
 */
namespace ASP
{
    using ASP;
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;


[CompilerGlobalScopeAttribute()]
public partial class atten_timesheet_tsprojlist_aspx : TSProjList, System.Web.IHttpHandler {
    
    /// <summary>
    /// Shared by all instances of the page class. It stays false until the constructor has stored
    /// the dependency list, and later constructions then skip that setup.
    /// </summary>
    private static bool @__initialized;
    
    /// <summary>
    /// Holds the result of GetWrappedFileDependencies for the whole class. Every instance reads
    /// this one value instead of building its own list.
    /// </summary>
    private static object @__fileDependencies;

    /// <summary>
    /// The constructor sets the page's virtual path, fills the shared dependency list on first use,
    /// and raises the script timeout for this instance.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    public atten_timesheet_tsprojlist_aspx() {
        // This array is allocated only on the first pass through the guard below. After that it
        // stays unassigned and unused.
        string[] dependencies;
        // This path is assigned on every construction, before the static check, so each instance
        // knows which page it is.
        this.AppRelativeVirtualPath = "~/Atten/TimeSheet/TSProjList.aspx";
        if ((atten_timesheet_tsprojlist_aspx.@__initialized == false)) {
            // The ten entries are the page, the master page and three user controls, each listed
            // with its markup file and its code file. If a file is added to or removed from the
            // page, this size and the indexes below must change together.
            dependencies = new string[10];
            dependencies[0] = "~/Atten/TimeSheet/TSProjList.aspx";
            dependencies[1] = "~/MasterPg.master";
            dependencies[2] = "~/Atten/TimeSheet/TSProjList.aspx.cs";
            dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
            dependencies[4] = "~/MasterPg.master.cs";
            dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
            dependencies[6] = "~/UserControls/UserAgreement.ascx";
            dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
            dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
            dependencies[9] = "~/UserControls/Disclaimer.ascx";
            // Converts the list of virtual paths into the form the runtime keeps. Because this
            // call comes before the flag is set, an exception here leaves the flag false, and the
            // next instance tries again.
            atten_timesheet_tsprojlist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
            // The flag is set last, so it means the dependencies are really stored and not just
            // that setup started.
            atten_timesheet_tsprojlist_aspx.@__initialized = true;
        }
        // HttpServerUtility.ScriptTimeout is counted in seconds. It is set on each new instance,
        // not only inside the one-time block above.
        this.Server.ScriptTimeout = 30000000;
    }

    /// <summary>
    /// Builds the first header literal: two page transition meta tags and one script include. The
    /// relative path is resolved from the page's folder. For example,
    /// ~/Atten/TimeSheet/TSProjList.aspx plus ../../navbar_files/SpineLapp.js gives
    /// ~/navbar_files/SpineLapp.js, so moving the page to another folder depth breaks this include.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control2() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta" +
                " http-equiv=\"Page-EXIT\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script src" +
                "=\"../../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    ");
        // Ties the literal to this page as its owning template control.
        @__ctrl.TemplateControl = this;
        // Five-slot argument array for the trace helper. Slot 1 is left null. Across this file,
        // slot 4 is true for literal text and false for server controls such as labels and
        // buttons.
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 470;
        args[3] = 235;
        args[4] = true;
        // This call does nothing when the trace helper method could not be resolved, so rendering
        // works the same either way.
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Resolves a static tracing method by name. Type.GetType is called with throwOnError false and
    /// ignoreCase false, so a missing assembly gives null instead of an exception. GetMethod then
    /// returns null if no public method has that name. Callers must therefore treat null as
    /// "tracing unavailable".
    /// </summary>
    private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
        System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStu" +
                "dio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken" +
                "=b03f5f7f11d50a3a", false, false);
        // Without this check, a missing helper type would cause a NullReferenceException on the
        // GetMethod call.
        if ((helperType != null)) {
            return helperType.GetMethod(helperName);
        }
        return null;
    }

    /// <summary>
    /// Sends one control's trace arguments to the resolved helper. Invoke is passed a null target,
    /// so the helper must be a static method. The array is passed as its argument list, so its
    /// length has to match that method's parameters.
    /// </summary>
    private void __PageInspector_SetTraceData(object[] parameters) {
        // When the cached method reference is null, the call is skipped and the page builds
        // normally.
        if ((atten_timesheet_tsprojlist_aspx.__PageInspector_SetTraceDataMethod != null)) {
            atten_timesheet_tsprojlist_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }
    }

    /// <summary>
    /// Builds the second header literal. It loads the tooltip, simpletip and DataTables scripts,
    /// then defines the client functions. Validate rejects the form when the lEmpName span is
    /// empty; otherwise it runs dataTableinit and returns true. openSearch opens the search popup.
    /// CheckUnCheck sets every enabled child checkbox. A ready handler strips the title from each
    /// gvGroupList row. The CSS includes a selector written against the rendered client ID
    /// ctl00_BodyContentPlaceHolder_pnlGrid, so renaming the panel or its placeholder silently
    /// stops that rule from matching.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control3() {
        System.Web.UI.LiteralControl @__ctrl;
        // Client IDs are built as parntId plus the server ID. Example: ImageButton1 calls
        // openSearch('HdnEmp','txtHFld','Employee'). That writes parntId+"HdnEmp" into the field
        // parntId+"txtHFld" and opens GenericSerach.aspx?CallFrom=Employee&reqfor=HR. The query
        // uses reqfor=hod instead when hdnCalFrom_HOD holds "hod". In dataTableinit, noDatatable
        // is reset to false before .tblGrid1 is set up, so only .tblGrid is affected by that flag.
        @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n" +
                "    <script src=\"../../navbar_files/jquery.simpletip-1.3.1.js\" type=\"text/javascript\"></script>\r\n" +
                "    <script src=\"../../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n" +
                "    <script language=\"javascript\" type=\"text/javascript\">\r\n" +
                "\r\n" +
                "        function Validate() {\r\n" +
                "\r\n\r\n\r\n" +
                "            if (document.getElementById(parntId + \"lEmpName\").innerHTML == \"\") {\r\n" +
                "                //commented to add toaster on 31/10/2020 by Alex for PMS Task 259\r\n" +
                "               // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"Please select a employee.\";\r\n" +
                "                messageMgr.ShowError(\"* Please select a employee.\");\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            // ---------- Added By Robin 23-Apr-2019 (Tsk-Id 592) ----------  -->\r\n" +
                "            dataTableinit();\r\n" +
                "\r\n" +
                "            return true;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        function openSearch(ref, hdnfield, hdnQuery) {\r\n" +
                "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                "\r\n" +
                "            if ($(\"#\" + parntId + \"hdnCalFrom_HOD\").val() == \"hod\") {\r\n" +
                "                var datepopup = window.open(\"../../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&reqfor=hod\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                "            }\r\n" +
                "            else {\r\n" +
                "                var datepopup = window.open(\"../../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                "            }\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        function openSkillSearch(ref, hdnfield, hdnQuery, hdnFilter) {\r\n" +
                "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                "            datepopup = window.open(\"../../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                "            //var datepopup = window.open(\"../../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR&FilterCond=\" + document.getElementById(parntId + hdnFilter).value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        function IMG1_onclick() {\r\n" +
                "\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        //----  Commented and Changed By Robin  26-Apr-2019 (Tsk-Id 592) \r\n" +
                "        //        function CheckUnCheck(ctrl) {\r\n" +
                "        //            if ($(ctrl).is(':checked'))\r\n" +
                "        //            { $('.chkSelectChild :checkbox').click(); }\r\n" +
                "        //            else\r\n" +
                "        //            { $('.chkSelectChild :checkbox').attr('checked', false); }\r\n" +
                "        //        }\r\n" +
                "\r\n" +
                "        function CheckUnCheck(ctrl) {\r\n" +
                "            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }\r\n" +
                "            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }\r\n" +
                "        }\r\n" +
                "\r\n\r\n" +
                "        // Added by Chris Miller on 17-Jul-2018 , apply ToolTip\r\n" +
                "        $(function () {\r\n" +
                "            $('[id*=gvGroupList] tr').each(function () {\r\n" +
                "                var toolTip = $(this).attr(\"title\");\r\n" +
                "                $(this).find(\"td\").each(function () {\r\n" +
                "                    //                    $(this).simpletip({\r\n" +
                "                    //                        contet: toolTip\r\n" +
                "                    //                    });\r\n" +
                "                    contet: toolTip\r\n" +
                "                });\r\n" +
                "                $(this).removeAttr(\"title\");\r\n" +
                "            });\r\n" +
                "        });\r\n" +
                "\r\n" +
                "        // ---------- Added By Robin 23-Apr-2019 (Tsk-Id 592) ----------  -->\r\n" +
                "        function dataTableinit() {\r\n" +
                "\r\n" +
                "            //---- Commented and Changed By Robin 16-Oct-2019 (Tsk-Id 1037)  \r\n" +
                "            //DataTableConfig.defaultNoSort = [0];\r\n" +
                "            //DataTableConfig.defaultSortCol = 1;\r\n" +
                "            //$('.tblGrid').applyDataTable({\r\n" +
                "            //    \"paging\": false\r\n" +
                "            //});\r\n" +
                "            DataTableConfig.noDatatable = true;\r\n" +
                "            $('.tblGrid').applyDataTable();\r\n" +
                "\r\n" +
                "            DataTableConfig.noDatatable = false;\r\n" +
                "\r\n" +
                "            DataTableConfig.defaultNoSort = [];\r\n" +
                "            DataTableConfig.defaultSortCol = 0;\r\n" +
                "            $('.tblGrid1').applyDataTable({ \"paging\": false });\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        function CheckUnCheck(ctrl) {\r\n" +
                "            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').attr('checked', true); }\r\n" +
                "            else { $('.chkSelectChild :checkbox').not(':disabled').attr('checked', false); }\r\n" +
                "        }\r\n" +
                "\r\n" +
                "    </script>\r\n" +
                "    <style type=\"text/css\">\r\n" +
                "        .tooltip {\r\n" +
                "            position: absolute;\r\n" +
                "            top: 0;\r\n" +
                "            left: 0;\r\n" +
                "            z-index: 3;\r\n" +
                "            display: none;\r\n" +
                "            background-color: red;\r\n" +
                "            color: White;\r\n" +
                "            padding: 5px;\r\n" +
                "            font-size: 10pt;\r\n" +
                "            font-family: Arial;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        td {\r\n" +
                "            cursor: pointer;\r\n" +
                "        }\r\n" +
                "    </style>\r\n" +
                "    <style type=\"text/css\">\r\n" +
                "        #ctl00_BodyContentPlaceHolder_pnlGrid th {\r\n" +
                "            line-height: 20px;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .TSbutton {\r\n" +
                "            width: 100% !important;\r\n" +
                "            color: Black !important;\r\n" +
                "            background-color: transparent !important;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .TSDisp {\r\n" +
                "            font-weight: bold;\r\n" +
                "            font-size: 12px;\r\n" +
                "            background-color: #DAEFC3;\r\n" +
                "            padding: 8px;\r\n" +
                "            display: block;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .TSDispAssign {\r\n" +
                "            background-color: #DAEFC3;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .TSDispUnAssign {\r\n" +
                "            background-color: #F4E6FF;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        /* ---------------- Tab css Style Start------------------- */\r\n" +
                "        .tabTable {\r\n" +
                "            width: 100% !important;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .tabHeader {\r\n" +
                "            padding: 0px !important;\r\n" +
                "            width: 20% !important;\r\n" +
                "            -moz-border-radius: 0px;\r\n" +
                "            -webkit-border-radius: 5px 5px 0px 0px;\r\n" +
                "            border-radius: 8px 8px 0px 0px;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .tabHeaderShow {\r\n" +
                "            border: 1px solid #dddddd !important;\r\n" +
                "            background-color: #F7F7F7;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .tabHeaderHide {\r\n" +
                "            border-top: 0 !important;\r\n" +
                "            border-left: 0 !important;\r\n" +
                "            border-right: 0 !important;\r\n" +
                "            border-bottom: 1px solid #dddddd !important;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .tabHeaderShowSelected {\r\n" +
                "            border-top: 4px solid #FFE19C !important;\r\n" +
                "            border-left: 1px solid #dddddd !important;\r\n" +
                "            border-right: 1px solid #dddddd !important;\r\n" +
                "            border-bottom: solid 1px #fff;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .tabBody {\r\n" +
                "            border-left: 1px solid #dddddd !important;\r\n" +
                "            border-right: 1px solid #dddddd !important;\r\n" +
                "            border-bottom: 1px solid #dddddd !important;\r\n" +
                "        }\r\n" +
                "        /* ---------------- Tab css Style End------------------- */\r\n" +
                "\r\n" +
                "        .SpineGrid {\r\n" +
                "            border: none;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        table.dataTable thead th, table.dataTable thead td {\r\n" +
                "            border: none;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .page_enabled, .page_disabled {\r\n" +
                "            margin: 2px;\r\n" +
                "            padding: 5px 12px;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .page_disabled {\r\n" +
                "            background: #dddddd;\r\n" +
                "            color: #5f5f5f;\r\n" +
                "            font-weight: bold;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "            .page_disabled:hover {\r\n" +
                "                color: #5f5f5f !important;\r\n" +
                "            }\r\n" +
                "    </style>\r\n");
        // Same ownership and trace reporting as the other literals. The rest of this method only
        // feeds the trace helper.
        @__ctrl.TemplateControl = this;
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 794;
        args[3] = 7210;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Fills the header placeholder passed in as __ctrl. The meta tags and first script go in
    /// first, then the script and style block. AddParsedSubObject keeps insertion order, and
    /// because inline script runs where it appears, swapping these two calls would change what is
    /// loaded before that script executes.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
        System.Web.UI.LiteralControl @__ctrl1;
        @__ctrl1 = this.@__BuildControl__control2();
        // Children are added through IParserAccessor, the same interface the markup parser uses,
        // instead of directly to Controls.
        System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser1.AddParsedSubObject(@__ctrl1);
        System.Web.UI.LiteralControl @__ctrl2;
        @__ctrl2 = this.@__BuildControl__control3();
        @__parser1.AddParsedSubObject(@__ctrl2);
    }

    /// <summary>
    /// Builds the opening div that wraps the body content.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control4() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
        @__ctrl.TemplateControl = this;
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 8174;
        args[3] = 21;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Creates the page's ScriptManager and stores it in the ScriptManager1 field so page code can
    /// reach it. ASP.NET allows only one ScriptManager per page, so the master page and user
    /// controls must not add another.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
        System.Web.UI.ScriptManager @__ctrl;
        @__ctrl = new System.Web.UI.ScriptManager();
        this.ScriptManager1 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "ScriptManager1";
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 8195;
        args[3] = 84;
        args[4] = false;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Whitespace literal that keeps the indentation between the ScriptManager and the next markup.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control5() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
        @__ctrl.TemplateControl = this;
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 8279;
        args[3] = 10;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Opens the 750-pixel body table with class SpineTabBody. The rows built below sit inside it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control7() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBod" +
                "y\" width=\"750px\">\r\n                    ");
        @__ctrl.TemplateControl = this;
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 8370;
        args[3] = 114;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Opens the first table row and its SpineTD cell, which holds the heading label.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control8() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td class=\"SpineTD" +
                "\">\r\n                            ");
        @__ctrl.TemplateControl = this;
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 9811;
        args[3] = 102;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Builds lblHeading with empty text, so whatever heading the page shows has to be set at run
    /// time through the lblHeading field.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControllblHeading() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblHeading = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        @__ctrl.ID = "lblHeading";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "407_489_277");
        @__ctrl.Text = "";
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 9913;
        args[3] = 92;
        args[4] = false;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Closes the heading row and opens a 40-pixel row with padded top and bottom, which holds the
    /// message labels.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control9() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n" +
                "                    <tr style=\"height: 40px\">\r\n                        <td class=\"padTop10 padBotm10\">\r\n" +
                "                            ");
        @__ctrl.TemplateControl = this;
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 10005;
        args[3] = 192;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Builds lblMsg for informational text. The colour is RGB 0, 102, 153, a blue, which sets it
    /// apart from the red error label next to it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblMsg = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        @__ctrl.ID = "lblMsg";
        @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 10197;
        args[3] = 70;
        args[4] = false;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Whitespace literal between the message label and the error label.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control10() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
        @__ctrl.TemplateControl = this;
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 10267;
        args[3] = 30;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Builds lblErrMsg with red text. It starts with no text, so it renders empty until the page
    /// sets a message.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblErrMsg = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        @__ctrl.ID = "lblErrMsg";
        @__ctrl.ForeColor = System.Drawing.Color.Red;
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 10297;
        args[3] = 69;
        args[4] = false;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Closes the message row and opens the row that holds the three action buttons.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control11() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n" +
                "                    <tr>\r\n                        <td>\r\n                            ");
        @__ctrl.TemplateControl = this;
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 10366;
        args[3] = 144;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the default-assign button and wires Click to btnDefaultAssign_Click on the base page
    /// class, so that handler runs on postback from this button.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Button @__BuildControlbtnDefaultAssign() {
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Button();
        this.btnDefaultAssign = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        @__ctrl.ID = "btnDefaultAssign";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "float: right;");
        @__ctrl.Text = "Assign Default Project Department";
        // The handler is attached as soon as the control is created, before it joins the tree, so
        // the postback event can find it.
        @__ctrl.Click += this.btnDefaultAssign_Click;
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 10510;
        args[3] = 147;
        args[4] = false;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Whitespace literal between the first two buttons.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control12() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
        @__ctrl.TemplateControl = this;
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 10657;
        args[3] = 30;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the View Report button and wires Click to btnViewReport_Click. Its right float places
    /// it second from the right.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Button @__BuildControlbtnViewReport() {
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Button();
        this.btnViewReport = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        @__ctrl.ID = "btnViewReport";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "float: right;");
        @__ctrl.Text = "View Report";
        @__ctrl.Click += this.btnViewReport_Click;
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 10687;
        args[3] = 152;
        args[4] = false;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Whitespace literal between the View Report and Import buttons.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control13() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
        @__ctrl.TemplateControl = this;
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 10839;
        args[3] = 30;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the Import button and wires Click to btnImport_Click. It is the last right-floated
    /// button in source order, so it renders leftmost of the three.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Button @__BuildControlbtnImport() {
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Button();
        this.btnImport = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        @__ctrl.ID = "btnImport";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "float: right;");
        @__ctrl.Text = "Import";
        @__ctrl.Click += this.btnImport_Click;
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 10869;
        args[3] = 106;
        args[4] = false;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Closes the button row and opens the row that holds the employee and filter section.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control14() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n" +
                "                    <tr>\r\n                        <td>\r\n                            ");
        @__ctrl.TemplateControl = this;
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 10975;
        args[3] = 144;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Whitespace literal. From here on the builders do not assign TemplateControl, unlike the ones
    /// above.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control15() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 11165;
        args[3] = 34;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Opens the nested full-width tables. The outer cell has no left padding and 8 pixels of
    /// bottom padding, and contains the employee row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control16() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                "                                    <table border=\"0\" width=\"100%\">\r\n" +
                "                                        <tr>\r\n" +
                "                                            <td style=\"padding-left: 0px; padding-bottom: 8px;\">\r\n" +
                "                                                <table>\r\n" +
                "                                                    <tr>\r\n" +
                "                                                        <td>\r\n" +
                "                                                            ");
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 11237;
        args[3] = 452;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the caption label for the employee field. The asterisk in the text marks the field as
    /// required, matching the Validate check on lEmpName.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControllblEmpName() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblEmpName = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        @__ctrl.ID = "lblEmpName";
        @__ctrl.Text = "Employee Name *";
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 11689;
        args[3] = 77;
        args[4] = false;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Closes the caption cell and opens a two-column cell for the employee display box and the
    /// search button.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control17() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                "                                                        </td>\r\n" +
                "                                                        <td colspan=\"2\">\r\n" +
                "                                                            ");
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 11766;
        args[3] = 199;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Builds lEmpName, the span that client Validate reads by parntId+"lEmpName". Its Text is
    /// never set here, so it renders empty and Validate rejects the form until its content is
    /// filled in.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControllEmpName() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lEmpName = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        @__ctrl.ID = "lEmpName";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding-top: 5px;");
        @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
        @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(36D, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(550D, System.Web.UI.WebControls.UnitType.Pixel);
        // RGB 238, 238, 238 gives a light grey border around the 550 by 36 pixel box.
        @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 11965;
        args[3] = 231;
        args[4] = false;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Whitespace literal between the employee box and its search button.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control18() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                "                                                            ");
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 12196;
        args[3] = 62;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the image button that opens the employee search. The client script runs openSearch
    /// with the HdnEmp, txtHFld and Employee arguments traced in the header script. Because the
    /// page keeps the field, server code can still reach the control.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
        System.Web.UI.WebControls.ImageButton @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.ImageButton();
        this.ImageButton1 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        @__ctrl.ID = "ImageButton1";
        @__ctrl.ImageUrl = "~/Images/emp1.gif";
        // These literal names must match server IDs on the page, because openSearch prefixes them
        // with parntId to find the elements.
        @__ctrl.OnClientClick = "openSearch(\'HdnEmp\',\'txtHFld\',\'Employee\')";
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 12258;
        args[3] = 139;
        args[4] = false;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Closes the employee cell and opens a cell with class tdNoLeft.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control19() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                "                                                        </td>\r\n" +
                "                                                        <td class=\"tdNoLeft\">\r\n" +
                "                                                            ");
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 12397;
        args[3] = 204;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Closes that cell and the employee row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control20() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                "                                                        </td>\r\n" +
                "                                                    </tr>\r\n" +
                "                                                    ");
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 12749;
        args[3] = 176;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Opens the next row, which holds the group filter fieldset.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control21() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                "                                                    <tr>\r\n" +
                "                                                        ");
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 12967;
        args[3] = 116;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Opens a fieldset with the legend "* Group Master Filters" and a table whose cells hold the
    /// three group labels below.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control22() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                "                                                            <fieldset>\r\n" +
                "                                                                <legend><b>* Group Master Filters</b></legend>\r\n" +
                "                                                                <table>\r\n" +
                "                                                                    <tr>\r\n" +
                "                                                                        <td>\r\n" +
                "                                                                            ");
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 13159;
        args[3] = 487;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the first group label with empty text. It shows nothing until page code assigns Text
    /// through the lblGroupAccNo1 field.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControllblGroupAccNo1() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblGroupAccNo1 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        @__ctrl.ID = "lblGroupAccNo1";
        @__ctrl.Text = "";
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 13646;
        args[3] = 66;
        args[4] = false;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Closes the first label's cell and opens the cell for the second label.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control23() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                "                                                                        </td>\r\n" +
                "                                                                        <td>\r\n" +
                "                                                                            ");
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 13712;
        args[3] = 235;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the second group label, also empty at build time and reachable through the
    /// lblGroupAccNo2 field.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControllblGroupAccNo2() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblGroupAccNo2 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        @__ctrl.ID = "lblGroupAccNo2";
        @__ctrl.Text = "";
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 13947;
        args[3] = 66;
        args[4] = false;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Closes the second label's cell and opens the cell for the third label.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control24() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                "                                                                        </td>\r\n" +
                "                                                                        <td>\r\n" +
                "                                                                            ");
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 14013;
        args[3] = 235;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the third group label, empty at build time and reachable through the lblGroupAccNo3
    /// field.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControllblGroupAccNo3() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblGroupAccNo3 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        @__ctrl.ID = "lblGroupAccNo3";
        @__ctrl.Text = "";
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 14248;
        args[3] = 66;
        args[4] = false;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }

    /// <summary>
    /// Closes the third label's cell and opens the next cell in the filter row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control25() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                "                                                                        </td>\r\n" +
                "                                                                        <td>\r\n" +
                "                                                                            ");
        object[] args = new object[5];
        args[0] = @__ctrl;
        args[2] = 14314;
        args[3] = 235;
        args[4] = true;
        this.__PageInspector_SetTraceData(args);
        return @__ctrl;
    }
}
}
