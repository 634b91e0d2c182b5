namespace ASP {
    using System;
    
    
    /// <summary>
    /// atten_timesheet_tsdefmast_aspx 的类。
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class atten_timesheet_tsdefmast_aspx : global::TSDefMast, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Becomes true once the first instance has built the static dependency list. Later
        /// instances skip that work and reuse __fileDependencies.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the ten virtual paths listed in the constructor: the master
        /// page and its code file, this page and its code file, and three user controls each with
        /// its code file. FrameworkInitialize attaches it to every instance so the runtime watches
        /// all of them.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs once for each request instance. It records this page's app-relative path, builds
        /// the shared dependency list the first time only, and raises the script timeout on every
        /// instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public atten_timesheet_tsdefmast_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Atten/TimeSheet/TSDefMast.aspx";
            // The flag is set only after __fileDependencies has been assigned, so an instance that
            // sees true also finds the wrapped list in place.
            if ((global::ASP.atten_timesheet_tsdefmast_aspx.@__initialized == false)) {
                // The array size of 10 matches indices 0 to 9 below. Adding another dependency
                // means growing this size as well, or the extra assignment throws
                // IndexOutOfRangeException.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/Atten/TimeSheet/TSDefMast.aspx";
                dependencies[2] = "~/Atten/TimeSheet/TSDefMast.aspx.cs";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies turns the plain virtual paths into the object that
                // AddWrappedFileDependencies accepts later in FrameworkInitialize.
                global::ASP.atten_timesheet_tsdefmast_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.atten_timesheet_tsdefmast_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 lets a request run for about 347
            // days (30000000 / 86400 ≈ 347.2). Unlike the dependency list, it is set on every
            // instance.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Head literal with two page-transition meta tags that each use a 0.5 second blend. It
        /// shows the pattern that every literal builder repeats: create the LiteralControl with
        /// fixed markup, tie it to this page through TemplateControl, then hand it to
        /// __PageInspector_SetTraceData.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta" +
                    " http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n   ");
            @__ctrl.TemplateControl = this;
            // The trace helper gets five slots: the control at index 0, index 1 left null, two
            // fixed integers at 2 and 3, and at 4 a flag. In this class the flag is true for plain
            // literal markup and false for server controls.
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 525;
            parameters[3] = 150;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }


        /// <summary>
        /// Finds the Page Inspector TraceHelpers type by its assembly-qualified name and returns
        /// its method of the given name. Called once, from the static field initializer at the end
        /// of the class, so the lookup cost is paid once per type.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The name fixes version, culture and public key token, so only that exact assembly
            // matches. With throwOnError false, GetType returns null instead of throwing when the
            // assembly cannot be loaded.
            System.Type helpers = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helpers != null) {
                // GetMethod returns null when no public method has this name, so a loaded assembly
                // without SetTraceData also turns tracing off. If several public overloads shared
                // the name, GetMethod would throw AmbiguousMatchException.
                return helpers.GetMethod(helperName);
            }
            else {
                // A null result leaves __PageInspector_SetTraceDataMethod null, which turns every
                // builder's trace call into a no-op.
                return null;
            }
        }
        
        /// <summary>
        /// Forwards a builder's five-slot array to the helper only when it was found. Invoke gets a
        /// null target, which works only because SetTraceData is called as a static method.
        /// Rendering never depends on the result.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Whitespace only. It keeps the line break and indent between the meta tags and the jQuery
        /// script tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 720;
            parameters[3] = 6;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads jQuery 3.7.0 from navbar_files, two folders above this page's folder. It must
        /// render before control5, because the page script there calls $(document).ready and jQuery
        /// plugins as soon as it loads.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../../navbar_files/jquery-3.7.0.min.js\" type=\"text/javascript\"></sc" +
                    "ript>\r\n  ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 819;
            parameters[3] = 95;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            // Adds the SpineLapp, SpineTooltip and DataTables scripts, bordered right-aligned cell
            // styles for the timesheetDefAppStatus class, and the page's client functions. Every
            // lookup prefixes a server ID with parntId, so parntId must hold the client-ID prefix
            // of the body controls. openSearch writes the caller's field ID into a hidden field
            // and opens GenericSerach.aspx in a 785 by 265 popup, passing the Query value from
            // another hidden field. getToDateValue fills txtToDate from setToDate. For a valid
            // from date such as 05-Jan-24 it splits on '-' and writes WeekNumber(5) + ' WEEK
            // Jan#24' into txtRemark.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <script src=\"../../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <script src=\"../../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n" +
                    "\r\n" +
                    "    <style type=\"text/css\">\r\n" +
                    "        .timesheetDefAppStatus\r\n" +
                    "        {\r\n" +
                    "            margin-bottom: 5px;\r\n" +
                    "        }\r\n" +
                    "        \r\n" +
                    "        .timesheetDefAppStatus table\r\n" +
                    "        {\r\n" +
                    "            border-collapse: collapse;\r\n" +
                    "        }\r\n" +
                    "        \r\n" +
                    "        .timesheetDefAppStatus th\r\n" +
                    "        {\r\n" +
                    "            padding: 5px !important;\r\n" +
                    "            border: 1px solid #cccccc;\r\n" +
                    "        }\r\n" +
                    "        \r\n" +
                    "        .timesheetDefAppStatus td\r\n" +
                    "        {\r\n" +
                    "            padding: 5px;\r\n" +
                    "            text-align: right;\r\n" +
                    "            border: 1px solid #cccccc;\r\n" +
                    "        }\r\n" +
                    "    </style>\r\n" +
                    "    <script type=\"text/javascript\" language=\"javascript\">\r\n" +
                    "\r\n" +
                    "        //        function openCalendar(ref,hdnfield)\r\n" +
                    "        //        {  \r\n" +
                    "        //\t        document.getElementById(hdnfield).value= ref ;\r\n" +
                    "        //\t        var datepopup = window.open(\"../ShowCalender.aspx\",\"Calender\",\"left=5,top=140,height=233,width=250,titlebar=0\");\r\n" +
                    "\r\n" +
                    "        //        }\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "        function openSearch(ref, hdnfield, hdnQuery) {\r\n" +
                    "            //document.getElementById(ref).enable=true; top=140 or top=421\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                    "            var datepopup = window.open(\"../GenericSerach.aspx?Query=\" + document.getElementById(parntId + hdnQuery).value, \"Search\", \"left=5,top=140,height=265,width=785,scrollbars=1\");\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function IMG1_onclick() {\r\n" +
                    "\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function getToDateValue() {\r\n" +
                    "\r\n" +
                    "            var dt = setToDate('txtFromDate');\r\n" +
                    "            document.getElementById(parntId + 'txtToDate').value = dt;\r\n" +
                    "\r\n" +
                    "            if (ValidateDate('txtFromDate')) {\r\n" +
                    "                var mSplit = new String(document.getElementById(parntId + 'txtFromDate').value).split(\"-\");\r\n" +
                    "                var mDays = new Number(mSplit[0]);\r\n" +
                    "\r\n" +
                    "                var weekNum = WeekNumber(mDays);\r\n" +
                    "\r\n" +
                    "                document.getElementById(parntId + 'txtRemark').value = weekNum + \" WEEK \" + mSplit[1] + \"#\" + mSplit[2];\r\n" +
                    "            }\r\n" +
                    "            else\r\n" +
                    "            { document.getElementById(parntId + 'txtToDate').value = ''; }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function ValidateForm() {\r\n" +
                    "            if (document.getElementById(parntId + 'txtFromDate').value == '') {\r\n" +
                    "                //commented to add toaster on 31/10/2020 by Deepak for PMS Task 259\r\n" +
                    "                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* From Date should be in dd-MMM-yy format.\";\r\n" +
                    "                messageMgr.ShowError('* From Date should be in dd-MMM-yy format.');\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            return true;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        // Added by Ravi on 29-Jan-2015\r\n" +
                    "        $(document).ready(function () {\r\n" +
                    "            $('#' + parntId + 'txtFromDate').bind('change blur select click', function () { TotalDays(); });\r\n" +
                    "            $('#' + parntId + 'txtToDate').bind('change blur select click', function () { TotalDays(); });\r\n" +
                    "\r\n" +
                    "            $('#imageBtn1').bind('blur click', function () { TotalDays(); });\r\n" +
                    "            $('#imageBtn2').bind('blur click', function () { TotalDays(); });\r\n" +
                    "\r\n" +
                    "            TotalDays();\r\n" +
                    "        });\r\n" +
                    "\r\n" +
                    "        // Added by Ravi on 29-Jan-2015\r\n" +
                    "        function TotalDays() {\r\n" +
                    "            try {\r\n" +
                    "                if (ValidateDate('txtFromDate') && ValidateDate('txtToDate')) {\r\n" +
                    "\r\n" +
                    "                    var oneDay = 24 * 60 * 60 * 1000;\r\n" +
                    "                    var FromDt = new Date(getDate($('#' + parntId + 'txtFromDate').val()));\r\n" +
                    "                    var ToDt = new Date(getDate($('#' + parntId + 'txtToDate').val()));\r\n" +
                    "\r\n" +
                    "                    var diff = Math.round(((ToDt.getTime() - FromDt.getTime()) / (oneDay)) + 1);\r\n" +
                    "\r\n" +
                    "                    $('#' + parntId + 'lblTotalDays').text(diff);\r\n" +
                    "\r\n" +
                    "                    if (diff > 7 || diff < 1)\r\n" +
                    "                    { $('#' + parntId + 'lblTotalDays,#' + parntId + 'lblDispTotalDays').css('color', 'red'); }\r\n" +
                    "                    else\r\n" +
                    "                    { $('#' + parntId + 'lblTotalDays,#' + parntId + 'lblDispTotalDays').css('color', ''); }\r\n" +
                    "                }\r\n" +
                    "            } catch (e) { }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        // ---------- Added By Nikhil 23-Apr-2019 (Tsk-Id 592) ----------  -->\r\n" +
                    "        function dataTableinit() {\r\n" +
                    "\r\n" +
                    "            //---- Added By Nikhil 19-Nov-2019 (Bug-Id 4862)\r\n" +
                    "            DataTableConfig.defaultSortOrder = 'desc'; \r\n" +
                    "\r\n" +
                    "            $('.tblGrid').applyDataTable({ \"paging\": false });\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function CheckUnCheck(ctrl) {\r\n" +
                    "            if ($(ctrl).is(':checked'))\r\n" +
                    "            { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }\r\n" +
                    "            else\r\n" +
                    "            { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }\r\n" +
                    "        }\r\n" +
                    "    </script>\r\n");
            // Ties the script block to this page like the other head literals, before it goes to
            // the trace helper.
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 939;
            parameters[3] = 4892;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the HeadContentPlaceHolder content in this order: meta tags, spacer, jQuery, then
        /// the page scripts and styles. The order matters because the page scripts use jQuery;
        /// adding control5 before control4 would leave $ undefined when the ready handler is
        /// registered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Opens the outer div of the body content. The matching close is in control63, the last
        /// literal added by BodyContent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6001;
            parameters[3] = 21;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stored in ScriptManager1. The two CalendarExtenders in View2 are AJAX Control Toolkit
        /// extenders, which need a ScriptManager on the page, and this one is added to the body
        /// before MultiView1 holds them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6022;
            parameters[3] = 84;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the 750px SpineTabBody table and its first cell, which receives Label10. control8
        /// closes that row again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n" +
                    "            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6106;
            parameters[3] = 162;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Page heading label. ApplyStyleSheetSkin runs before ID and Text are assigned, so values
        /// set here override a matching style sheet theme skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label10";
            @__ctrl.Text = "Week Definition";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6268;
            parameters[3] = 74;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6342;
            parameters[3] = 56;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the second row's cell that holds MultiView1. The cell is closed by control63.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td>\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 7816;
            parameters[3] = 62;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside MultiView1 ahead of View1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 7944;
            parameters[3] = 26;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start of View1: a full-width table whose first row is 40px high and padded, holding
        /// lblMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <table width=\"100%\">\r\n" +
                    "                                <tr style=\"height: 40px\">\r\n" +
                    "                                    <td class=\"padTop10 padBotm10\">\r\n" +
                    "                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 8006;
            parameters[3] = 220;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label for the list view. It has no text here and renders in RGB 0,102,153 until
        /// code sets its Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 8226;
            parameters[3] = 70;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the row that holds Menu1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n" +
                    "                                </tr>\r\n" +
                    "                                <tr>\r\n" +
                    "                                    <td>\r\n" +
                    "                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 8296;
            parameters[3] = 204;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The Add New item. Menu1_MenuItemClick receives the clicked item in its MenuEventArgs, so
        /// 'Add New' and 'Delete' are the Value strings a handler can compare. Text starts with a
        /// space to separate it from the image.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control14() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/add.gif";
            @__ctrl.Text = " Add New";
            @__ctrl.ToolTip = "Add New";
            @__ctrl.Value = "Add New";
            return @__ctrl;
        }
        
        /// <summary>
        /// The Delete item. Text and ToolTip start with a space but Value does not, so comparing
        /// against Text and against Value needs different strings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control15() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/Del2.png";
            @__ctrl.Text = " Delete";
            @__ctrl.ToolTip = " Delete";
            @__ctrl.Value = "Delete";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills Menu1.Items with two top-level items, Add New then Delete. Their order is the
        /// left-to-right order in the horizontal menu.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.MenuItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// One style with the AddPanelStyle class for menu items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control17() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            return @__ctrl;
        }
        
        /// <summary>
        /// LevelMenuItemStyles is indexed by menu depth, so this single entry styles level-0 items,
        /// which here are both items. Deeper items would get nothing from this collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Horizontal menu stored in Menu1, with non-bold text and a 16px submenu indent. Items and
        /// level styles are filled through the collections the Menu exposes. Items have no
        /// NavigateUrl, so a click posts back and raises MenuItemClick, wired to the base-class
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu @__BuildControlMenu1() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Menu1";
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control13(@__ctrl.Items);
            this.@__BuildControl__control16(@__ctrl.LevelMenuItemStyles);
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 8500;
            parameters[3] = 993;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the menu row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n" +
                    "                                </tr>\r\n" +
                    "                                ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 9493;
            parameters[3] = 116;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the next row and three nested wrapper divs that hold GridView1. control38 closes
        /// the divs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <tr>\r\n" +
                    "                                    <td>\r\n" +
                    "                                        <div class=\"container-table100\">\r\n" +
                    "                                            <div class=\"wrap-table100\">\r\n" +
                    "                                                <div class=\"table100 ver1 m-b-110\">\r\n" +
                    "                                                    ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 9793;
            parameters[3] = 366;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style for GridView1: white background and RGB 0,0,102 text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        /// <summary>
        /// Each data row of GridView1 gets the tablerow CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Leading whitespace inside the selection column's header cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 11442;
            parameters[3] = 70;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header checkbox of the selection column, built each time the grid instantiates its
        /// header template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control26() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The onclick attribute calls the client CheckUnCheck, which sets every enabled
            // checkbox under a .chkSelectChild element to this box's checked state; disabled ones
            // keep their state. The selector is '.chkSelectChild :checkbox' because a CheckBox
            // with a CssClass renders that class on a wrapping span, not on the input.
            @__ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 11512;
            parameters[3] = 72;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            // A single space after chkAll in the header cell.
            @__ctrl = new System.Web.UI.LiteralControl(" ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 11584;
            parameters[3] = 1;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 11653;
            parameters[3] = 66;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body for the selection column: whitespace, chkAll, a space, whitespace.
        /// GridView calls it when it creates the header row, once per data binding or view-state
        /// rebuild.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Leading whitespace inside each row's selection cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 11816;
            parameters[3] = 70;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row checkbox. Every row uses the ID chkItem, but each GridViewRow is a naming container,
        /// so rendered IDs stay unique and a row's box can be found with FindControl("chkItem") on
        /// that row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control31() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkItem";
            // The chkSelectChild class is what CheckUnCheck uses to reach every row checkbox from
            // chkAll.
            @__ctrl.CssClass = "chkSelectChild";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 11886;
            parameters[3] = 70;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 11956;
            parameters[3] = 66;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body, instantiated once for every data row: whitespace, chkItem,
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Selection column cells are 20px wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Selection column. Its header template builds chkAll and its item template builds
        /// chkItem. The item template uses the bindable builder with a null extraction method, so
        /// no values are read back from the template for data source updates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control23() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control24));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29), null);
            this.@__BuildControl__control33(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit column cells are also 20px wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// The Edit column is a CommandField that shows only the select button, drawn as an image.
        /// A click selects the row and raises SelectedIndexChanged, handled by
        /// GridView1_SelectedIndexChanged; it does not put the row into GridView edit mode. The
        /// selected row's SheetID can then be read from DataKeys.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField @__BuildControl__control34() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.HeaderText = "Edit";
            @__ctrl.SelectImageUrl = "~/Images/ico_edit16.gif";
            @__ctrl.SelectText = " Edit ";
            @__ctrl.ShowSelectButton = true;
            this.@__BuildControl__control35(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Declared column order: selection checkbox, then Edit. AutoGenerateColumns is not turned
        /// off here, so GridView can add columns generated from the data after these two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.CommandField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Pager row style: white background, RGB 0,0,102 text, left aligned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Header row: SpineTDLight class, bold white text, 25px high.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// List grid stored in GridView1. DataKeyNames holds SheetID, so each bound row keeps its
        /// SheetID in DataKeys for the handlers to read by row index. DataSourceID names
        /// SqlDataSource1, which is looked up by ID when the grid binds; renaming either control
        /// breaks that link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.AllowPaging = false;
            @__ctrl.BackColor = System.Drawing.Color.White;
            // The client dataTableinit selects tblGrid to turn this table into a DataTable with
            // paging off and a default sort order of desc. AllowPaging false on the server matches
            // that, so every row renders in one table.
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // One key field, so DataKeys[i].Value is the SheetID of row i.
            string[] dataKeyNames = new string[1];
            dataKeyNames[0] = "SheetID";
            @__ctrl.DataKeyNames = dataKeyNames;
            @__ctrl.DataSourceID = "SqlDataSource1";
            // A 1px height lets the table grow with its rows, while the width stays at 730px
            // inside the 750px outer table.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(730D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: silver 1px solid;\r\n" +
                    "                                                        border-top: silver 1px solid; border-left: silver 1px solid; border-bottom: silver 1px solid");
            // Style collections and columns are filled after the top-level properties: footer,
            // row, columns, pager, then header.
            this.@__BuildControl__control20(@__ctrl.FooterStyle);
            this.@__BuildControl__control21(@__ctrl.RowStyle);
            this.@__BuildControl__control22(@__ctrl.Columns);
            this.@__BuildControl__control36(@__ctrl.PagerStyle);
            this.@__BuildControl__control37(@__ctrl.HeaderStyle);
            // Four events go to base-class handlers. DataBound fires once per bind. RowDataBound
            // fires for each row created during binding, header and footer included.
            // SelectedIndexChanged follows an Edit image click.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10159;
            parameters[3] = 3027;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three wrapper divs around GridView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </div>\r\n" +
                    "                                            </div>\r\n" +
                    "                                        </div>\r\n" +
                    "                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13186;
            parameters[3] = 198;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stored in SqlDataSource1. Only its ID is set here; GridView1 reaches it through
        /// DataSourceID, so its connection and commands come from code working on this field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13384;
            parameters[3] = 74;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last row and the View1 table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n" +
                    "                                </tr>\r\n" +
                    "                            </table>\r\n" +
                    "                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13458;
            parameters[3] = 146;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The list view, index 0 in MultiView1 and so the view shown on a first request. Its
        /// children in render order are message label, menu, grid and data source, with literals
        /// carrying the table markup between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlView1() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View1 = @__ctrl;
            @__ctrl.ID = "View1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Menu @__ctrl4;
            @__ctrl4 = this.@__BuildControlMenu1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.GridView @__ctrl7;
            @__ctrl7 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.SqlDataSource @__ctrl9;
            @__ctrl9 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl10);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 7970;
            parameters[3] = 5645;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between View1 and View2 inside MultiView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13615;
            parameters[3] = 26;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start of View2, the entry form: a table whose first row is 40px high and spans three
        /// columns, holding lblErrMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <table>\r\n" +
                    "                                <tr style=\"height: 40px\">\r\n" +
                    "                                    <td colspan=\"3\">\r\n" +
                    "                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13677;
            parameters[3] = 192;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Red error label for the form. The client ValidateForm reports its error through
        /// messageMgr.ShowError instead of writing here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13869;
            parameters[3] = 69;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the error row and opens a three-column row for ltrApplicationMadeStatus.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n" +
                    "                                </tr>\r\n" +
                    "                                <tr>\r\n" +
                    "                                    <td colspan=\"3\">\r\n" +
                    "                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13938;
            parameters[3] = 216;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// A Literal renders its Text as it is, with no wrapping element. The timesheetDefAppStatus
        /// styles from the head apply to any markup placed here that carries that class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrApplicationMadeStatus() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrApplicationMadeStatus = @__ctrl;
            @__ctrl.ID = "ltrApplicationMadeStatus";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 14154;
            parameters[3] = 60;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status row and opens the From Date row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n" +
                    "                                </tr>\r\n" +
                    "                                <tr>\r\n" +
                    "                                    <td>\r\n" +
                    "                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 14214;
            parameters[3] = 204;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// From Date caption. The asterisk marks it as required, and ValidateForm enforces that on
        /// the client.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = " From Date *";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 14418;
            parameters[3] = 70;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell for the from-date input, calendar button and
        /// extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n" +
                    "                                    <td>\r\n" +
                    "                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 14488;
            parameters[3] = 127;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// MaxLength 9 fits the calendar's dd-MMM-yy format exactly: '05-Jan-24' is 2+1+3+1+2 = 9
        /// characters. The client script finds this box by parntId + 'txtFromDate', so its ID must
        /// not change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtFromDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFromDate";
            @__ctrl.MaxLength = 9;
            @__ctrl.CssClass = "input100";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 14615;
            parameters[3] = 93;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 14708;
            parameters[3] = 42;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar button for From Date, stored in imageBtn1. The From Date extender opens its
        /// popup from it through PopupButtonID, and the ready handler in the head binds blur and
        /// click on #imageBtn1 to TotalDays.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputImage @__BuildControlimageBtn1() {
            System.Web.UI.HtmlControls.HtmlInputImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputImage();
            this.imageBtn1 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "image");
            @__ctrl.ID = "imageBtn1";
            @__ctrl.Alt = "Click to show calendar";
            @__ctrl.Src = "../../Images/dates.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border: 0; height: 15px; width: 18px");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 14750;
            parameters[3] = 200;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 14950;
            parameters[3] = 42;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar popup for txtFromDate, stored in txtFromDate_CalendarExtender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender @__BuildControltxtFromDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            // TargetControlID and PopupButtonID are server IDs, resolved within the same naming
            // container as this extender, so txtFromDate and imageBtn1 must stay in View2 with it.
            // Format dd-MMM-yy is the text the picker writes into the box, the same format that
            // ValidateForm's message names.
            this.txtFromDate_CalendarExtender = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtFromDate_CalendarExtender";
            ((AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtFromDate";
            @__ctrl.PopupButtonID = "imageBtn1";
            @__ctrl.Format = "dd-MMM-yy";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 14992;
            parameters[3] = 271;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The total-days cell spans two rows with 65px of right padding, so it sits beside both
        /// the From Date and To Date rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n" +
                    "                                    <td rowspan=\"2\" style=\"padding-right: 65px;\">\r\n" +
                    "                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 15263;
            parameters[3] = 168;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the day count. TotalDays turns this label and lblTotalDays red together when
        /// the range falls outside 1 to 7 days, and clears that color otherwise.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDispTotalDays() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispTotalDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispTotalDays";
            @__ctrl.Text = "Total Days : ";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 15431;
            parameters[3] = 81;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 15512;
            parameters[3] = 42;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Filled only on the client by TotalDays. With both dates valid it shows Math.round((To −
        /// From) / 86400000 + 1): 01-Jan-24 to 07-Jan-24 gives 7 in the normal color, 08-Jan-24
        /// gives 8 in red, and a To date before the From date gives 0 or less, also red. Rounding
        /// absorbs a daylight saving hour: 6 days less an hour is 5.958, and adding 1 rounds to 7.
        /// Errors are swallowed by its try/catch, leaving the label unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTotalDays() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTotalDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTotalDays";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 15554;
            parameters[3] = 56;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the From Date row and opens the To Date row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n" +
                    "                                </tr>\r\n" +
                    "                                <tr>\r\n" +
                    "                                    <td>\r\n" +
                    "                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 15610;
            parameters[3] = 204;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// To Date caption. ValidateForm does not check the To Date box, despite the asterisk.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "To Date *";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 15814;
            parameters[3] = 67;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n" +
                    "                                    <td>\r\n" +
                    "                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 15881;
            parameters[3] = 127;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same 9-character limit and class as txtFromDate. getToDateValue overwrites it from
        /// setToDate and clears it when the From Date fails ValidateDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtToDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtToDate";
            @__ctrl.MaxLength = 9;
            @__ctrl.CssClass = "input100";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16008;
            parameters[3] = 91;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16099;
            parameters[3] = 42;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar button for To Date, stored in imageBtn2. The ready handler binds blur and click
        /// on #imageBtn2 to TotalDays, as it does for imageBtn1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputImage @__BuildControlimageBtn2() {
            System.Web.UI.HtmlControls.HtmlInputImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputImage();
            this.imageBtn2 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "image");
            @__ctrl.ID = "imageBtn2";
            @__ctrl.Alt = "Click to show calendar";
            @__ctrl.Src = "../../Images/dates.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border: 0; height: 15px; width: 18px");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16141;
            parameters[3] = 200;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16341;
            parameters[3] = 42;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar popup for txtToDate, opened from imageBtn2, writing dates in the same dd-MMM-yy
        /// format as the From Date popup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender @__BuildControltxtToDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtToDate_CalendarExtender = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtToDate_CalendarExtender";
            ((AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtToDate";
            @__ctrl.PopupButtonID = "imageBtn2";
            @__ctrl.Format = "dd-MMM-yy";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16383;
            parameters[3] = 267;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the To Date row and opens the Status row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n" +
                    "                                </tr>\r\n" +
                    "                                <tr>\r\n" +
                    "                                    <td>\r\n" +
                    "                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16650;
            parameters[3] = 204;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status caption, stored in Label5. It also carries a data-newfeature attribute whose
        /// fixed value is rendered unchanged on the output element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "407_495_271");
            @__ctrl.Text = "Status *";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16854;
            parameters[3] = 96;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The input cell spans two columns, so the Status list and the Description box line up
        /// under the date inputs and the total-days cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n" +
                    "                                    <td colspan=\"2\">\r\n" +
                    "                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16950;
            parameters[3] = 139;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status list, 300px wide. No items are declared here, so it renders empty unless items
        /// are added to drpType before rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 17089;
            parameters[3] = 121;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Status row and opens the Description row with its caption aligned to the top
        /// of the text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n" +
                    "                                </tr>\r\n" +
                    "                                <tr>\r\n" +
                    "                                    <td style=\"vertical-align: text-top\">\r\n" +
                    "                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 17210;
            parameters[3] = 237;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Description caption. As with To Date, the client check does not enforce the asterisk.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Description *";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 17447;
            parameters[3] = 71;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n" +
                    "                                    <td colspan=\"2\">\r\n" +
                    "                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 17518;
            parameters[3] = 139;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-line description box, 300 by 50 pixels. The client getToDateValue replaces
        /// whatever was typed here with the week text it builds from the From Date.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtRemark";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 255;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 17657;
            parameters[3] = 185;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Description row, adds an empty spacer row and ends the form table. The
        /// buttons and hidden fields follow outside that table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n" +
                    "                                </tr>\r\n" +
                    "                                <tr>\r\n" +
                    "                                    <td>\r\n" +
                    "                                    </td>\r\n" +
                    "                                    <td colspan=\"2\">\r\n" +
                    "                                    </td>\r\n" +
                    "                                </tr>\r\n" +
                    "                            </table>\r\n" +
                    "                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 17842;
            parameters[3] = 409;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button, stored in btnSave.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Save";
            // ValidateForm runs before the postback. When it returns false, because the From Date
            // box is empty, the browser cancels the submit and btnSave_Click does not run. To
            // Date, Status and Description are not checked by it.
            @__ctrl.OnClientClick = "return ValidateForm();";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18251;
            parameters[3] = 168;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18419;
            parameters[3] = 30;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button, stored in Button1. It has no OnClientClick, so each click posts back and
        /// runs Button1_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button1";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18449;
            parameters[3] = 131;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts a line break between the buttons and the hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18580;
            parameters[3] = 66;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field stored in txtHFld. Its value is sent with every postback of the form and
        /// restored into the field, whether server code or client script set it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.ID = "txtHFld";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18646;
            parameters[3] = 47;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18693;
            parameters[3] = 30;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field stored in hdnSheetId. A value written here is available again on the next
        /// postback, such as the one btnSave raises.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnSheetId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnSheetId = @__ctrl;
            @__ctrl.ID = "hdnSheetId";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18723;
            parameters[3] = 50;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18773;
            parameters[3] = 26;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The entry form, index 1 in MultiView1. Children are added in render order: error label,
        /// status literal, From Date row with its calendar and the total-days cell, To Date row,
        /// Status, Description, then Save, Cancel and the two hidden fields. Each calendar extender
        /// is added after both its text box and its button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlView2() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View2 = @__ctrl;
            @__ctrl.ID = "View2";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControlltrApplicationMadeStatus();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControltxtFromDate();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.HtmlControls.HtmlInputImage @__ctrl10;
            @__ctrl10 = this.@__BuildControlimageBtn1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl11);
            AjaxControlToolkit.CalendarExtender @__ctrl12;
            @__ctrl12 = this.@__BuildControltxtFromDate_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControllblDispTotalDays();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.@__BuildControllblTotalDays();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.TextBox @__ctrl20;
            @__ctrl20 = this.@__BuildControltxtToDate();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.HtmlControls.HtmlInputImage @__ctrl22;
            @__ctrl22 = this.@__BuildControlimageBtn2();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl23);
            AjaxControlToolkit.CalendarExtender @__ctrl24;
            @__ctrl24 = this.@__BuildControltxtToDate_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.Label @__ctrl26;
            @__ctrl26 = this.@__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.DropDownList @__ctrl28;
            @__ctrl28 = this.@__BuildControldrpType();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.Label @__ctrl30;
            @__ctrl30 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.TextBox @__ctrl32;
            @__ctrl32 = this.@__BuildControltxtRemark();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.Button @__ctrl34;
            @__ctrl34 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.Button @__ctrl36;
            @__ctrl36 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.WebControls.HiddenField @__ctrl38;
            @__ctrl38 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.WebControls.HiddenField @__ctrl40;
            @__ctrl40 = this.@__BuildControlhdnSheetId();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl41;
            @__ctrl41 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl41);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13641;
            parameters[3] = 5169;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after View2 inside MultiView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18810;
            parameters[3] = 22;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stored in MultiView1. ActiveViewIndex 0 shows View1 on a first request, and setting it
        /// to 1 switches to View2. Both views are built on every request, but only the active one
        /// renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            @__ctrl.ActiveViewIndex = 0;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.View @__ctrl2;
            @__ctrl2 = this.@__BuildControlView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.View @__ctrl4;
            @__ctrl4 = this.@__BuildControlView2();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl5);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 7878;
            parameters[3] = 10970;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the MultiView cell, adds a 20px spacer row, then closes the outer table and the
        /// div opened by control6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 20px\">\r\n" +
                    "                <td>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18848;
            parameters[3] = 177;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the BodyContentPlaceHolder content in render order: outer div, ScriptManager1,
        /// heading row, MultiView1 in the second row, then the closing markup. ScriptManager1 is
        /// added before MultiView1, which holds the calendar extenders that need it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControlLabel10();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.MultiView @__ctrl7;
            @__ctrl7 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl8);
        }
        
        /// <summary>
        /// Called by FrameworkInitialize with this same instance. It sets the master page, which is
        /// only allowed this early in the life cycle (no later than PreInit). It also turns on view
        /// state encryption and scroll position restore, and runs InitializeCulture before any
        /// content is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(atten_timesheet_tsdefmast_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // Always encrypts view state, including the SheetID values that GridView1 keeps for
            // DataKeys.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // After a postback the browser returns to the same scroll position, which matters for
            // long lists in GridView1.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            // The two names must match ContentPlaceHolder IDs in MasterPg.master. The templates
            // are only registered here; their content is built when the master instantiates them.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace that sits outside the Content blocks at page level.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Called by the page framework before Init. The base call comes first, then the tree is
        /// built, then the dependency list filled by the constructor is attached; the constructor
        /// always runs earlier, so __fileDependencies is set by then.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.atten_timesheet_tsdefmast_aspx.@__fileDependencies);
            // This is set after the tree is built so it governs the whole page, including the form
            // fields posted back from View2.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// Returns a fixed value for this page type. The page framework uses it when it protects
        /// and checks view state, so view state from a different page type does not validate here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -2006868699;
        }
        
        /// <summary>
        /// Delegates to the Page life cycle in the base class. Because the class implements
        /// IRequiresSessionState, the request gets read-write access to session state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// A static field initializer, so the lookup runs once per type and is finished before any
        /// builder first reads it. It stays null whenever the TraceHelpers type or its SetTraceData
        /// method is not found.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
