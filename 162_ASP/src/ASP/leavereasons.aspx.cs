/*
 * Builds the whole control tree for the leave reasons page and hands it to ASP.NET Web Forms when
 * the page starts up. FrameworkInitialize calls __BuildControlTree, which sets page options and
 * registers two content templates. The head template holds the inline client script. The body
 * template holds a ScriptManager and an UpdatePanel, in which a MultiView switches between a list
 * view (menu, search row, paged grid over SqlDataSource1) and an edit view (type list, reason box,
 * Save and Cancel), followed by four hidden fields. Each builder stores its control in the
 * inherited page field of the same name and reports it to an optional tracing helper found by
 * reflection.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// The page type served for ~/Leave/LeaveReasons.aspx. It inherits page logic and field
    /// declarations from Leave_LeaveReasons and adds only control construction.
    /// IRequiresSessionState makes ASP.NET load the user's session with read and write access
    /// before the request is processed.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class leave_leavereasons_aspx : Leave_LeaveReasons, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Set once the shared dependency list has been built. Because it is static, the setup in
        /// the constructor runs for the first instance in the application domain and later
        /// instances reuse the result.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped list of files this page depends on, shared by every instance and
        /// passed to AddWrappedFileDependencies in FrameworkInitialize. It stays null until the
        /// first constructor call fills it.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Resolved once, when the type is first used, to the SetTraceData method of the tracing
        /// helper type. It stays null when that helper cannot be loaded, and then every trace call
        /// in this class does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Sets the page's virtual path, builds the shared dependency list on the first
        /// construction only, and raises the request timeout. An instance is created per request,
        /// so anything outside the initialization check repeats on every request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public leave_leavereasons_aspx() {
            string[] dependencies;
            // Identifies to ASP.NET the page file this class serves.
            this.AppRelativeVirtualPath = "~/Leave/LeaveReasons.aspx";
            // Guards the one-time setup: once the flag is true this block is skipped for every
            // later instance.
            if ((global::ASP.leave_leavereasons_aspx.@__initialized == false)) {
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[2] = "~/MasterPg.master.cs";
                dependencies[3] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[4] = "~/UserControls/UserAgreement.ascx";
                dependencies[5] = "~/Leave/LeaveReasons.aspx.vb";
                dependencies[6] = "~/Leave/LeaveReasons.aspx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // The ten app-relative paths are the master page and its code file, three user
                // controls with their code files, this page's markup and the LeaveReasons.aspx.vb
                // file. When any of them changes, ASP.NET treats the compiled page as out of date.
                global::ASP.leave_leavereasons_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.leave_leavereasons_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 lets a request run for about 347
            // days (30000000 / 86400 ≈ 347.2). It is assigned on every construction, not only the
            // first.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Returning false stops ASP.NET from wiring methods named like Page_Load or Page_Init to
        /// page events by name. The inherited page code must attach its own handlers or override
        /// the On... methods, and txtSearch's TextChanged handler below is attached explicitly for
        /// the same reason.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Makes the whitespace literal that opens the head content. Its text renders verbatim, so
        /// it only shapes the emitted HTML source. Setting TemplateControl ties the literal to this
        /// page even though it is created inside a template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            // Every builder reports its control here with two fixed integers and a flag. The flag
            // is true for each literal and false for each server control in this class. Nothing
            // comes back from the call.
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 257, 6, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Looks up a static helper method by name on the tracing type. Type.GetType is called with
        /// throwOnError false, so a missing assembly or type yields null instead of an exception.
        /// GetMethod likewise returns null when no public method has that name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The type is named by a full assembly-qualified string, so it loads only if the
            // runtime can find that exact assembly. ignoreCase is false, so the names must match
            // exactly.
            System.Type helpersType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Forwards the argument array to the resolved helper as a static call, which is why the
        /// target is null. When resolution failed, the method returns at once. An exception thrown
        /// by the helper surfaces from Invoke wrapped in a TargetInvocationException and would stop
        /// the control from being built.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Makes the literal that carries the head's script block. It loads two external scripts
        /// and defines the client functions used by the body controls. ValidateData runs from
        /// btnSave's OnClientClick, restrictMaxChars from txtLeaveReason's key-up and change
        /// handlers, and CheckUnCheck from the chkAll header checkbox. dataTableinit targets the
        /// tblGrid class that GridView1 carries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // ValidateData checks in order. When hdnCallFrm holds "leave", only the type list is
            // checked. Otherwise the reason must be non-blank and must pass validateSpecialChars.
            // Any failure shows an error through messageMgr and returns false. On success it greys
            // out and disables Save and Cancel, then posts back under the name
            // ctl00$BodyContentPlaceHolder$btnSave, which must match btnSave's rendered unique
            // name. As an example of restrictMaxChars, a 105-character value with a maximum of 100
            // keeps its first 100 characters.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n    <script type=\"text/javascript\">\r\n\r\n        function ValidateData() {\r\n\r\n            var categoryLbl = $('#' + parntId + 'hdnCategoryCaption').val();\r\n            var pCallFrm = $('#' + parntId + 'hdnCallFrm').val();\r\n            if (pCallFrm == \"leave\") {\r\n                if ($('#' + parntId + 'drpTYpe12').val().trim() == '') {\r\n                //commented to add toaster on 30/10/2020 by Sam for PMS Task 259\r\n                   // $('#' + parntId + 'lblErrMsg').text('* Type can not be blank.');\r\n                    messageMgr.ShowError(\"* Type can not be blank.\");\r\n                    return false;\r\n                }\r\n            }\r\n            else if ($('#' + parntId + 'txtLeaveReason').val().trim() == '') {\r\n                //commented to add toaster on 30/10/2020 by Sam for PMS Task 259\r\n               // $('#' + parntId + 'lblErrMsg').text('* ' + categoryLbl + ' can not be blank');\r\n                messageMgr.ShowError('* ' + categoryLbl + ' can not be blank');\r\n                return false;\r\n            }\r\n            else if (validateSpecialChars('txtLeaveReason') == false) {\r\n                 //commented to add toaster on 30/10/2020 by Sam for PMS Task 259\r\n               // $('#' + parntId + 'lblErrMsg').text('* Special characters are not allowed in ' + categoryLbl);\r\n                messageMgr.ShowError('* Special characters are not allowed in ' + categoryLbl);\r\n                return false;\r\n            }\r\n\r\n            document.getElementById(parntId + \"btnSave\").style.backgroundColor = '#808080';\r\n            document.getElementById(parntId + \"btnSave\").disabled = true;\r\n\r\n            document.getElementById(parntId + \"btnCancel\").style.backgroundColor = '#808080';\r\n            document.getElementById(parntId + \"btnCancel\").disabled = true;\r\n\r\n            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');\r\n\r\n            return true;\r\n        }\r\n\r\n        // Max Length Validation\r\n        function restrictMaxChars(ctrl, max_Length) {\r\n            if (ctrl) {\r\n                if (ctrl.value.length > max_Length) {\r\n                    ctrl.value = ctrl.value.substr(0, max_Length);\r\n                }\r\n            }\r\n        }\r\n\r\n        function checkAll() {\r\n            if ($('.chkParent :checkbox').is(':checked'))\r\n            { $('.chkChild :checkbox').click(); }\r\n            else\r\n            { $('.chkChild :checkbox').attr('checked', false); }\r\n        }\r\n\r\n        function dataTableinit() {\r\n            $('.tblGrid').applyDataTable();\r\n        }     \r\n\r\n        function CheckUnCheck(ctrl) {\r\n           if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }\r\n            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }\r\n        }\r\n    </script>\r\n");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 349, 2987, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Fills the head content placeholder. ASP.NET calls this through the template registered
        /// in __BuildControlTree and passes in the container to fill. The whitespace literal is
        /// added before the script literal, and they render in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The parser accessor adds each child in turn, so the order of these calls is the
            // order of the output.
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Opens the body content with a whitespace literal that renders before the ScriptManager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 3443, 6, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the page's ScriptManager. UpdatePanel1 needs a ScriptManager on the page, and
        /// this one is added to the body ahead of the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            // Stores the instance in the inherited field so page code can reach the page's
            // ScriptManager, for example during partial updates.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "ScriptManager1";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 3449, 80, false
            });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between ScriptManager1 and UpdatePanel1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 3529, 6, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Opens the outer layout table, 750 pixels wide, and its first cell. The tags are left
        /// open here and closed by later literals: control8 closes this row and control72 closes
        /// the table. The literals in the panel template must therefore stay in matching order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            <table class=\"SpineTabBody\" border=\"0\" cellspacing=\"0\" cellpadding=\"0" +
                    "\" width=\"750px\">\r\n                <tr>\r\n                    <td class=\"SpineTD\">" +
                    "\r\n                        ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 3612, 189, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates Label2 with empty text in the first table cell, so whatever it shows is assigned
        /// by page code at run time. ApplyStyleSheetSkin applies any stylesheet theme skin before
        /// the ID and text are set, so values set here take precedence over the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 3801, 84, false
            });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the first cell and row opened by control7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 3885, 68, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Starts the second row. Its padded cell holds MultiView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td class=\"padBotm10 padTop10\">\r\n" +
                    "                        ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 4253, 101, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace placed inside MultiView1 before listView. A MultiView accepts View children
        /// and does not add a literal as a child, so this text does not render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 4400, 30, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Starts the listView layout with a full-width table. Its first cell, padded 5 pixels at
        /// the bottom, holds Menu1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <table width=\"100%\">\r\n                                    <" +
                    "tr>\r\n                                        <td style=\"padding-bottom: 5px;\">\r\n    " +
                    "                                        ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 4469, 217, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Menu item for adding. Its Value "Add New" is what a MenuItemClick handler sees in
        /// e.Item.Value, so code that compares against that value must change along with it. Text
        /// and ToolTip can change without affecting such comparisons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem @__BuildControl__control13() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "../Images/add.gif";
            @__ctrl.Text = " Add New";
            @__ctrl.ToolTip = "Add New";
            @__ctrl.Value = "Add New";
            return @__ctrl;
        }

        /// <summary>
        /// Menu item for deleting. Text and ToolTip carry a leading space while Value is "Delete"
        /// without one, so comparisons should use Value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem @__BuildControl__control14() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "../Images/Del2.png";
            @__ctrl.Text = " Delete";
            @__ctrl.ToolTip = " Delete";
            @__ctrl.Value = "Delete";
            return @__ctrl;
        }

        /// <summary>
        /// Fills Menu1.Items in display order, Add New first and then Delete. Both are top-level
        /// items, so with horizontal orientation they sit side by side.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.MenuItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.MenuItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// A single item style whose AddPanelStyle class is applied to one menu level.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control16() {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            return @__ctrl;
        }

        /// <summary>
        /// LevelMenuItemStyles applies by position: the first style goes to level 0. This single
        /// entry therefore styles both top-level items, and deeper levels get no level style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Creates Menu1, the horizontal action menu at the top of the list view. The scalar
        /// settings come first. Items and level styles are then filled through the collections the
        /// menu exposes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Menu @__BuildControlMenu1() {
            global::System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Menu();
            this.Menu1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Menu1";
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            // Sets the indent for statically shown child levels to 16 pixels. The two items built
            // below have no children.
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control12(@__ctrl.Items);
            this.@__BuildControl__control15(@__ctrl.LevelMenuItemStyles);
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 4686, 1194, false
            });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the menu cell and row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </t" +
                    "r>\r\n                                    ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 5880, 128, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Starts the row that holds MultiView2, in a cell with the tdNoLeft class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <tr>\r\n                                       " +
                    " <td class=\"tdNoLeft\">\r\n                                            ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 6169, 151, true
            });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 6366, 50, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Opens the search table inside View1. The first cell receives lbl1, and later literals
        /// close and open cells so the row reads: label, field list, equals sign, search box,
        /// refresh button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    <table>\r\n" +
                    "                                                        <tr>\r\n" +
                    "                                                            <td>\r\n" +
                    "                                                                ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 6452, 255, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "Search for " prefix of the search row. The trailing space separates it from
        /// cboFields in the rendered text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl1";
            @__ctrl.Text = "Search for ";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 6707, 67, false
            });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n" +
                    "                                                            <td>\r\n" +
                    "                                                                ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 6774, 199, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates cboFields, the list of fields to search on. It has no items here, so page code
        /// must fill it before it is of use. AutoPostBack makes each selection change submit the
        /// form, and inside UpdatePanel1 that submit is an asynchronous partial postback by
        /// default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlcboFields() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.cboFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "cboFields";
            // No SelectedIndexChanged handler is attached in this class, so a selection change
            // only causes the postback. Any response must come from code that runs during that
            // postback.
            @__ctrl.AutoPostBack = true;
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 6973, 153, false
            });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n" +
                    "                                                            <td>\r\n" +
                    "                                                                ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 7126, 199, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the "=" label that sits between the chosen field and the search text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "=";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 7325, 59, false
            });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n" +
                    "                                                            <td>\r\n" +
                    "                                                                ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 7384, 199, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates txtSearch, the search box, 379 pixels wide with the CSS class input1.
        /// AutoPostBack submits the form when the text has changed and focus leaves the box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtSearch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtSearch";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(379D, System.Web.UI.WebControls.UnitType.Pixel);
            // Attached explicitly because SupportAutoEvents is false. During postback processing
            // the event fires only when the posted text differs from the value kept from the
            // previous render, so retyping the same text raises nothing.
            @__ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 7583, 216, false
            });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n" +
                    "                                                            <td>\r\n" +
                    "                                                                ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 7799, 199, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates ImageButton1, the go image next to the search box, with a 1-pixel solid border.
        /// No click handler is attached here. Clicking it still submits the form, and any pending
        /// change event, such as txtSearch's TextChanged after an edit, fires on that postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ImageButton1";
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(58)), ((int)(99)), ((int)(194)));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "../Images/go.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle;\r\n                                                                    text-align" +
                    ": left");
            // The tooltip reads Refresh, but the button's behavior comes only from the postback it
            // causes.
            @__ctrl.ToolTip = "Refresh";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 7998, 345, false
            });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the first search row and adds a second row with four empty cells. This puts
        /// Label4 in the fifth cell, under the refresh button's column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n" +
                    "                                                        </tr>\r\n" +
                    "                                                        <tr>\r\n" +
                    "                                                            <td>\r\n" +
                    "                                                            </td>\r\n" +
                    "                                                            <td>\r\n" +
                    "                                                            </td>\r\n" +
                    "                                                            <td>\r\n" +
                    "                                                            </td>\r\n" +
                    "                                                            <td>\r\n" +
                    "                                                                ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 8343, 723, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates Label4, a hint about date filtering in dark green (RGB 0, 64, 0). It starts
        /// hidden, and a hidden server control emits no HTML at all. Page code must set Visible to
        /// true before the hint appears.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label4";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(64)), ((int)(0)));
            @__ctrl.Visible = false;
            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 9066, 153, false
            });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the hint cell, adds one more empty cell to the second row, and closes the search
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n" +
                    "                                                            <td>\r\n" +
                    "                                                            </td>\r\n" +
                    "                                                        </tr>\r\n" +
                    "                                                    </table>\r\n" +
                    "                                                    ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 9219, 379, true
            });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 9713, 50, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates View1, the only view in MultiView2. It adds the search row's pieces in document
        /// order, with the literal table parts interleaved with lbl1, cboFields, Label3, txtSearch,
        /// ImageButton1 and Label4. Swapping two AddParsedSubObject calls would move a control into
        /// another cell or outside the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View @__BuildControlView1() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.View1 = @__ctrl;
            @__ctrl.ID = "View1";
            // Each piece is built and then added at once. The View renders its children in the
            // order they were added.
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl1 = this.@__BuildControl__control20();
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl1);
            global::System.Web.UI.WebControls.Label __intrnl_itrnl_ctrl2;
            __intrnl_itrnl_ctrl2 = this.@__BuildControllbl1();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl2);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl4;
            __intrnl_itrnl_ctrl4 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl4);
            global::System.Web.UI.WebControls.DropDownList __intrnl_itrnl_ctrl6;
            __intrnl_itrnl_ctrl6 = this.@__BuildControlcboFields();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl6);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl8;
            __intrnl_itrnl_ctrl8 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl8);
            global::System.Web.UI.WebControls.Label __intrnl_itrnl_ctrl10;
            __intrnl_itrnl_ctrl10 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl10);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl12;
            __intrnl_itrnl_ctrl12 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl12);
            global::System.Web.UI.WebControls.TextBox __intrnl_itrnl_ctrl14;
            __intrnl_itrnl_ctrl14 = this.@__BuildControltxtSearch();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl14);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl16;
            __intrnl_itrnl_ctrl16 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl16);
            global::System.Web.UI.WebControls.ImageButton __intrnl_itrnl_ctrl18;
            __intrnl_itrnl_ctrl18 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl18);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl20;
            __intrnl_itrnl_ctrl20 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl20);
            global::System.Web.UI.WebControls.Label __intrnl_itrnl_ctrl22;
            __intrnl_itrnl_ctrl22 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl22);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl24;
            __intrnl_itrnl_ctrl24 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl24);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl26;
            __intrnl_itrnl_ctrl26 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl26);
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 6416, 3358, false
            });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 9774, 46, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates MultiView2 around View1. View1 is its only child, because the two whitespace
        /// literals are not kept. No ActiveViewIndex is set and a MultiView defaults to -1, so the
        /// search row stays hidden until page code activates View1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MultiView @__BuildControlMultiView2() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.MultiView2 = @__ctrl;
            @__ctrl.ID = "MultiView2";
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl1 = this.@__BuildControl__control19();
            global::System.Web.UI.WebControls.View __intrnl_itrnl_ctrl2;
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl4;
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl1);
            __intrnl_itrnl_ctrl2 = this.@__BuildControlView1();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl2);
            __intrnl_itrnl_ctrl4 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl4);
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 6320, 3516, false
            });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the MultiView2 cell and opens the message row, whose cell has padding above and
        /// below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n" +
                    "                                    </tr>\r\n                                    <tr>\r\n          " +
                    "                              <td class=\"padTop10 padBotm10\">\r\n                     " +
                    "                       ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 9836, 251, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates lblErrMsg0, an empty label in the list view's message row whose text is set by
        /// page code. It is separate from lblErrMsg in the edit view, so a message shows only if it
        /// is written to the label in the active view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg0() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblErrMsg0";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 10087, 54, false
            });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 10141, 46, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates lblMsg0, the second message label beside lblErrMsg0. It stays empty until page
        /// code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg0() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblMsg0";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 10187, 51, false
            });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the message row and opens the grid row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </" +
                    "tr>\r\n                                    <tr>\r\n                                        <" +
                    "td class=\"padTop10\">\r\n                                            ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 10238, 241, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Opens three nested div wrappers around GridView1. control49 closes them after the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                <div class=\"container-table100\">\r\n" +
                    "                                                    <div class=\"wrap-table100\">\r\n" +
                    "                                                        <div class=\"table100 ver1 m-b-110\">\r\n" +
                    "                                                            ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 10540, 318, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace of the checkbox item template. It is rebuilt for every data row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 11761, 78, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates one row's chkItem checkbox. The same ID repeats on every row. This is allowed
        /// because each GridViewRow is its own naming container, so code reads the box per row with
        /// row.FindControl("chkItem").
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control37() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkItem";
            // A CheckBox renders its CSS class on a wrapping span. That is why the client script
            // selects '.chkSelectChild :checkbox' rather than the class alone.
            @__ctrl.CssClass = "chkSelectChild";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 11839, 70, false
            });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 11909, 74, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Builds one row's contents for the checkbox column. ASP.NET calls it through the
        /// ItemTemplate each time it creates a data row and passes that row's cell as the
        /// container, so every row gets new literal and checkbox instances.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control36();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        /// <summary>
        /// Leading whitespace of the header checkbox template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 12088, 78, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates chkAll in the header cell. Its onclick runs CheckUnCheck(this) in the browser,
        /// which sets every enabled chkSelectChild box to match this box without a postback. For
        /// example, with five rows of which two are disabled, ticking chkAll checks the three
        /// enabled ones.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control41() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkAll";
            // chkParent is also the class the client checkAll function tests. CheckUnCheck
            // receives the box itself and reads its checked state.
            @__ctrl.CssClass = "chkParent";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 12166, 93, false
            });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 12259, 74, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the header cell of the checkbox column through HeaderTemplate. It runs when the
        /// grid creates its header row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control40();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        /// <summary>
        /// Creates the selection column. It has no header text; its header cell comes from the
        /// template that holds chkAll.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control34() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // The item template is built for each data row from __BuildControl__control35. The
            // null second argument means no two-way bound values are extracted from the row, so
            // checkbox state is read by finding the controls.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control35), null);
            // The header template comes from __BuildControl__control39 and is a plain builder,
            // because the header holds no bound values.
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control39));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the column that shows the edit icon as an image button in each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField @__BuildControl__control43() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.HeaderText = "Edit";
            @__ctrl.SelectImageUrl = "../Images/ico_edit16.gif";
            @__ctrl.SelectText = " Edit ";
            // ShowSelectButton is the only command enabled. "Edit" is just the header text and
            // image of a Select button, so a click selects the row and raises the grid's selection
            // events instead of switching the row into edit mode.
            @__ctrl.ShowSelectButton = true;
            return @__ctrl;
        }

        /// <summary>
        /// Fills GridView1.Columns with the checkbox column first and the Edit column second.
        /// AutoGenerateColumns is left at its default of true, so the data source's fields are
        /// appended after these two as generated columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.CommandField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Footer colors are a white background and RGB 0, 0, 102 text. They apply only when a
        /// footer row is shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
        }

        /// <summary>
        /// Every data row gets the tablerow class. No AlternatingRowStyle is set, so alternate rows
        /// also use this style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }

        /// <summary>
        /// The row selected through the edit button gets SpineSelectorRowstyle, layered over the
        /// row style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }

        /// <summary>
        /// The pager row is white with RGB 0, 0, 102 text and left aligned. It appears only when
        /// the rows fill more than one page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }

        /// <summary>
        /// The header row uses the SpineTDLight class with bold white text and is 25 pixels high.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Creates GridView1, the 730-pixel paged grid, and stores it in the inherited field. Its
        /// layout is set before its columns and styles are filled. The 1-pixel height acts as a
        /// minimum, so the table still grows to fit its rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "GridView1";
            // Paging uses the grid's default page size of ten rows. For example, 23 rows give
            // three pages, and the last page holds 3.
            @__ctrl.AllowPaging = true;
            @__ctrl.BackColor = System.Drawing.Color.White;
            // The data source is found by this ID when the grid binds, so renaming SqlDataSource1
            // means changing this string too. A grid with a DataSourceID binds itself before
            // rendering when it needs data.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(730D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; white-space: nowrap;\r\n                         " +
                    "                                       border-top: #cccccc 1px solid; border-left: #cccccc 1px " +
                    "solid; border-bottom: #cccccc 1px solid");
            // tblGrid is the class the client dataTableinit function applies the table plug-in to.
            // Removing it detaches this grid from that script.
            @__ctrl.CssClass = "tblGrid";
            this.@__BuildControl__control33(@__ctrl.Columns);
            this.@__BuildControl__control44(@__ctrl.FooterStyle);
            this.@__BuildControl__control45(@__ctrl.RowStyle);
            this.@__BuildControl__control46(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control47(@__ctrl.PagerStyle);
            this.@__BuildControl__control48(@__ctrl.HeaderStyle);
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 10858, 2652, false
            });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the three div wrappers opened by control32.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </div>\r\n                      " +
                    "                              </div>\r\n                                         " +
                    "       </div>\r\n                                            ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 13510, 226, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates pnlGrid, a div with the gridwidth1 class. It adds the wrapper literal, GridView1
        /// and the closing literal in that order, so the grid renders inside both the panel and the
        /// three divs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlGrid() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlGrid";
            @__ctrl.CssClass = "gridwidth1";
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl1 = this.@__BuildControl__control32();
            global::System.Web.UI.WebControls.GridView __intrnl_itrnl_ctrl2;
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl4;
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl1);
            __intrnl_itrnl_ctrl2 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl2);
            __intrnl_itrnl_ctrl4 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl4);
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 10479, 3269, false
            });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 13748, 46, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates SqlDataSource1 with only its ID set. Its connection string and commands must be
        /// assigned by page code before GridView1 binds. It emits no HTML of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 13794, 74, false
            });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the list view's last row and its table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control51() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </" +
                    "tr>\r\n                                </table>\r\n                            ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 13868, 162, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates listView, the first view of MultiView1. In order it holds the menu table,
        /// MultiView2 with the search row, the message labels, pnlGrid and SqlDataSource1. As the
        /// first View child it has index 0, so page code that sets ActiveViewIndex to 0 shows it,
        /// and a view inserted before it would shift the indexes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View @__BuildControllistView() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.listView = @__ctrl;
            @__ctrl.ID = "listView";
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl1 = this.@__BuildControl__control11();
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl1);
            global::System.Web.UI.WebControls.Menu __intrnl_itrnl_ctrl3;
            __intrnl_itrnl_ctrl3 = this.@__BuildControlMenu1();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl3);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl5;
            __intrnl_itrnl_ctrl5 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl5);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl7;
            __intrnl_itrnl_ctrl7 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl7);
            global::System.Web.UI.WebControls.MultiView __intrnl_itrnl_ctrl9;
            __intrnl_itrnl_ctrl9 = this.@__BuildControlMultiView2();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl9);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl11;
            __intrnl_itrnl_ctrl11 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl11);
            global::System.Web.UI.WebControls.Label __intrnl_itrnl_ctrl13;
            __intrnl_itrnl_ctrl13 = this.@__BuildControllblErrMsg0();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl13);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl15;
            __intrnl_itrnl_ctrl15 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl15);
            global::System.Web.UI.WebControls.Label __intrnl_itrnl_ctrl17;
            __intrnl_itrnl_ctrl17 = this.@__BuildControllblMsg0();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl17);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl19;
            __intrnl_itrnl_ctrl19 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl19);
            global::System.Web.UI.WebControls.Panel __intrnl_itrnl_ctrl21;
            __intrnl_itrnl_ctrl21 = this.@__BuildControlpnlGrid();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl21);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl23;
            __intrnl_itrnl_ctrl23 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl23);
            global::System.Web.UI.WebControls.SqlDataSource __intrnl_itrnl_ctrl25;
            __intrnl_itrnl_ctrl25 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl25);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl27;
            __intrnl_itrnl_ctrl27 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl27);
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 4430, 9611, false
            });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between listView and editView inside MultiView1. It is not kept as a child,
        /// so editView stays at index 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 14041, 30, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Opens the edit view with a div, padded at the bottom, around its two message labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <div class=\"padBotm10\">\r\n                      " +
                    "              ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 14110, 95, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates lblErrMsg, the edit view's error label. Client validation shows its errors
        /// through messageMgr rather than this label, so the label's text comes from page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblErrMsg";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 14205, 53, false
            });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 14258, 38, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates lblMsg, the edit view's second message label, which stays empty until page code
        /// sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblMsg";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 14296, 50, false
            });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the message div and opens the edit form table. Its first cell takes lblType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <table>" +
                    "\r\n                                    <tr>\r\n                                        " +
                    "<td>\r\n                                            ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 14346, 215, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption for drpTYpe. The asterisk marks the field as required.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblType";
            @__ctrl.Text = "Type *";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 14561, 65, false
            });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                 " +
                    "       <td>\r\n                                            ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 14626, 139, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates a blank first item with empty text and value. A list selects its first item by
        /// default, so SelectedValue reads "" until the user picks a type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control58() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "";
            @__ctrl.Text = "";
            return @__ctrl;
        }

        /// <summary>
        /// Value "L" with text Leave. Code reading SelectedValue gets the one-letter code, not the
        /// text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control59() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "L";
            @__ctrl.Text = "Leave";
            return @__ctrl;
        }

        /// <summary>
        /// Value "O" with text OD.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control60() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "O";
            @__ctrl.Text = "OD";
            return @__ctrl;
        }

        /// <summary>
        /// Value "C" with text CO+.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control61() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "C";
            @__ctrl.Text = "CO+";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the four items in display order, blank first. Selecting by value, for example
        /// SelectedValue = "O" for OD, relies on these codes staying unique.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control57(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control59();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control60();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control61();
            @__ctrl.Add(@__ctrl4);
        }

        /// <summary>
        /// Creates drpTYpe with its fixed items. It has no AutoPostBack, so a change reaches the
        /// server only on the next submit, such as Save.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldrpTYpe() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpTYpe = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "drpTYpe";
            this.@__BuildControl__control57(@__ctrl.Items);
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 14765, 508, false
            });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the type row and opens the row for the category caption and reason box. Its first
        /// cell aligns its content to the top.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                 " +
                    "   </tr>\r\n                                    <tr>\r\n                                 " +
                    "       <td style=\"vertical-align: top\">\r\n                                        " +
                    "    ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 15273, 252, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates lblDispCategory, the caption beside txtLeaveReason. It starts empty and page
        /// code supplies its text. The client error messages take their caption from
        /// hdnCategoryCaption instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDispCategory() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDispCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblDispCategory";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 15525, 59, false
            });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control63() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                 " +
                    "       <td>\r\n                                            ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 15584, 139, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates txtLeaveReason, 350 pixels wide. Both onKeyUp and onChange call restrictMaxChars
        /// with 100, so typing or pasting beyond 100 characters is cut back to the first 100 in the
        /// browser. No MaxLength is set on the control itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtLeaveReason() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtLeaveReason = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtLeaveReason";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "restrictMaxChars(this, 100)");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onChange", "restrictMaxChars(this, 100)");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 15723, 203, false
            });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the reason row and adds a row with a right-aligned "Maximum 100 Characters" note,
        /// which matches the restrictMaxChars limit. It then opens the second cell of the button
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control64() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                 " +
                    "   </tr>\r\n                                    <tr>\r\n                                 " +
                    "       <td>\r\n                                        </td>\r\n                        " +
                    "                <td align=\"right\">\r\n                                            <" +
                    "span style=\"font-style: italic; color: #cccccc;\">Maximum 100 Characters</span>\r\n  " +
                    "                                      </td>\r\n                                    </tr" +
                    ">\r\n                                    <tr>\r\n                                     " +
                    "   <td>\r\n                                        </td>\r\n                             " +
                    "           <td>\r\n                                            ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 15926, 727, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates btnSave. No Click handler is attached here, so any server-side save must be
        /// wired by page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnSave";
            // The return keyword passes ValidateData's result back to the click. A false result
            // stops the browser's submit, so the server gets no Save postback unless the client
            // checks pass.
            @__ctrl.OnClientClick = "return ValidateData()";
            @__ctrl.Text = "Save";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 16653, 92, false
            });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 16745, 46, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates btnCancel with no client script and no Click handler attached here. A click
        /// submits the form as a postback, which inside UpdatePanel1 is asynchronous by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 16791, 58, false
            });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the button row and the edit form table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                 " +
                    "   </tr>\r\n                                </table>\r\n                            ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 16849, 162, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates editView, the second view of MultiView1 at index 1. It adds its parts in order:
        /// the message div with lblErrMsg and lblMsg, then the form table with lblType, drpTYpe,
        /// lblDispCategory, txtLeaveReason, the length note, btnSave and btnCancel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View @__BuildControleditView() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.editView = @__ctrl;
            @__ctrl.ID = "editView";
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl1 = this.@__BuildControl__control53();
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl1);
            global::System.Web.UI.WebControls.Label __intrnl_itrnl_ctrl2;
            __intrnl_itrnl_ctrl2 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl2);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl4;
            __intrnl_itrnl_ctrl4 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl4);
            global::System.Web.UI.WebControls.Label __intrnl_itrnl_ctrl6;
            __intrnl_itrnl_ctrl6 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl6);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl8;
            __intrnl_itrnl_ctrl8 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl8);
            global::System.Web.UI.WebControls.Label __intrnl_itrnl_ctrl10;
            __intrnl_itrnl_ctrl10 = this.@__BuildControllblType();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl10);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl12;
            __intrnl_itrnl_ctrl12 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl12);
            global::System.Web.UI.WebControls.DropDownList __intrnl_itrnl_ctrl14;
            __intrnl_itrnl_ctrl14 = this.@__BuildControldrpTYpe();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl14);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl16;
            __intrnl_itrnl_ctrl16 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl16);
            global::System.Web.UI.WebControls.Label __intrnl_itrnl_ctrl18;
            __intrnl_itrnl_ctrl18 = this.@__BuildControllblDispCategory();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl18);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl20;
            __intrnl_itrnl_ctrl20 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl20);
            global::System.Web.UI.WebControls.TextBox __intrnl_itrnl_ctrl22;
            __intrnl_itrnl_ctrl22 = this.@__BuildControltxtLeaveReason();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl22);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl24;
            __intrnl_itrnl_ctrl24 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl24);
            global::System.Web.UI.WebControls.Button __intrnl_itrnl_ctrl26;
            __intrnl_itrnl_ctrl26 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl26);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl28;
            __intrnl_itrnl_ctrl28 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl28);
            global::System.Web.UI.WebControls.Button __intrnl_itrnl_ctrl30;
            __intrnl_itrnl_ctrl30 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl30);
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl32;
            __intrnl_itrnl_ctrl32 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl32);
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 14071, 2951, false
            });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 17022, 26, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates MultiView1 and adds listView and then editView, giving them indexes 0 and 1; the
        /// whitespace literals around them are not kept. Nothing here sets ActiveViewIndex, so
        /// neither view renders until page code picks one with ActiveViewIndex or SetActiveView.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "MultiView1";
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl1 = this.@__BuildControl__control10();
            global::System.Web.UI.WebControls.View __intrnl_itrnl_ctrl3;
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl5;
            global::System.Web.UI.WebControls.View __intrnl_itrnl_ctrl7;
            global::System.Web.UI.LiteralControl __intrnl_itrnl_ctrl9;
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl1);
            __intrnl_itrnl_ctrl3 = this.@__BuildControllistView();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl3);
            __intrnl_itrnl_ctrl5 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl5);
            __intrnl_itrnl_ctrl7 = this.@__BuildControleditView();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl7);
            __intrnl_itrnl_ctrl9 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(__intrnl_itrnl_ctrl9);
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 4354, 12710, false
            });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the MultiView1 row and opens the last content row, which holds the four hidden
        /// fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n     " +
                    "               <td>\r\n                        ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 17064, 124, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates hdnReasonId, a hidden input whose value travels back with each postback. Nothing
        /// in this class assigns its value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnReasonId() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnReasonId = @__ctrl;
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "hdnReasonId";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 17188, 51, false
            });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 17239, 26, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates hdnCallFrm. ValidateData reads its value, and when it equals "leave" only the
        /// type selection is validated and the reason checks are skipped.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnCallFrm() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrm = @__ctrl;
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "hdnCallFrm";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 17265, 50, false
            });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control70() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 17315, 26, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates hdnCategoryCaption. ValidateData uses its value as the caption in its blank and
        /// special-character messages; for example, a caption of Reason gives "* Reason can not be
        /// blank".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnCategoryCaption() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCategoryCaption = @__ctrl;
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "hdnCategoryCaption";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 17341, 58, false
            });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control71() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 17399, 26, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Creates hdnType, another hidden value posted back with the form. Nothing in this class
        /// reads or writes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnType() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnType = @__ctrl;
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "hdnType";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 17425, 47, false
            });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the hidden-field row, adds a 20-pixel spacer row, and closes the outer table
        /// opened by control7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control72() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n     " +
                    "               <td style=\"height: 20px\">\r\n                    </td>\r\n               " +
                    " </tr>\r\n            </table>\r\n        ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 17472, 201, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Fills UpdatePanel1's content when the panel instantiates its ContentTemplate. It
        /// interleaves the outer table literals with Label2, MultiView1 and the four hidden fields,
        /// in the order they render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.MultiView @__ctrl5;
            @__ctrl5 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.HiddenField @__ctrl7;
            @__ctrl7 = this.@__BuildControlhdnReasonId();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.HiddenField @__ctrl9;
            @__ctrl9 = this.@__BuildControlhdnCallFrm();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.HiddenField @__ctrl11;
            @__ctrl11 = this.@__BuildControlhdnCategoryCaption();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.HiddenField @__ctrl13;
            @__ctrl13 = this.@__BuildControlhdnType();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl14);
        }

        /// <summary>
        /// Creates UpdatePanel1. Postbacks from controls inside it, such as txtSearch, cboFields
        /// and the grid's buttons, are sent as partial updates by default, and only this panel's
        /// content is re-rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            // ContentTemplate is a builder that wraps __BuildControl__control6. The panel calls it
            // with its content container.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel1";
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 3535, 14180, false
            });
            return @__ctrl;
        }

        /// <summary>
        /// Trailing line break after the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            global::ASP.leave_leavereasons_aspx @__smartTagOwner = this;
            __PageInspector_SetTraceData(new object[] {            
            @__ctrl, null, 17715, 2, true
            });
            return @__ctrl;
        }

        /// <summary>
        /// Fills the body content placeholder in order: whitespace, ScriptManager1, whitespace,
        /// UpdatePanel1, line break.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.ScriptManager @__ctrl2;
            // ScriptManager1 is added before UpdatePanel1 so it initializes first. The panel
            // registers with the page's ScriptManager during its own initialization.
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl5);
        }

        /// <summary>
        /// Sets page-level options and registers the head and body content templates.
        /// FrameworkInitialize calls it once per request before the lifecycle events, so these
        /// settings hold for the whole request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.leave_leavereasons_aspx @__ctrl) {
            @__ctrl.Title = "";
            // The master page supplies the HTML skeleton. This page's visible content arrives only
            // through the two content templates below.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // Encrypts the page's view state on every request, including the state of the grid and
            // the hidden fields.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // After a full postback the browser returns to the same scroll position.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs the page's culture hook before any content is created, so a culture set there
            // applies to formatting later in the request.
            @__ctrl.InitializeCulture();
            // The placeholder names must match the ContentPlaceHolder IDs in MasterPg.master.
            // BodyContentPlaceHolder also appears in the postback name that ValidateData builds
            // for btnSave.
            @__ctrl.AddContentTemplate("HeadContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            @__ctrl.AddContentTemplate("BodyContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Builds the control tree and attaches the file dependencies before the page lifecycle
        /// events begin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, so the control tree is built on top of it.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Attaches the static list built by the first constructor, so every instance reports
            // the same ten files.
            this.AddWrappedFileDependencies(global::ASP.leave_leavereasons_aspx.@__fileDependencies);
            // Request validation is off for this page, so posted values with markup-like text
            // reach the page code without being rejected by ASP.NET.
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled; (Mono's System.Web has no ValidateRequestMode)
        }

        /// <summary>
        /// Returns a fixed value that identifies this page type. ASP.NET uses it when checking view
        /// state, so it must stay the same between rendering the page and receiving its postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1117937952;
        }

        /// <summary>
        /// Hands the request to the base Page processing, which runs the full lifecycle. The
        /// override adds no behavior of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
