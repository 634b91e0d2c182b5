/*
 * Builds the server-side control tree for the team-membership page at ~/Leave/LP/TeamTrans.aspx: a
 * heading, a team picker bound to a SQL data source, Back and Import buttons, a menu, search
 * controls and the page's script and style markup. Each builder method creates one control or one
 * fragment of literal markup, sets its properties, wires its events to handlers reached through
 * this, stores a page field where one exists, and returns it to a caller that attaches it to a
 * parent. Callers attach children in order, and that order fixes the render order. Static fields
 * hold the file-dependency list and the flag guarding its setup, shared by every instance. Each
 * builder also hands its control to __PageInspector_SetTraceData, which does nothing unless a
 * tracing helper was found by reflection.
 */
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


namespace ASP {
    #line 1 "Leave_LP_TeamTrans_aspx.cs"
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class leave_lp_teamtrans_aspx : global::Leave_LP_TeamTrans, global::System.Web.IHttpHandler {


        /// <summary>
        /// Runs once per page instance. It fixes the app-relative path the page reports, fills the
        /// shared dependency list on the first construction that finds the static flag false, and
        /// sets the request's script timeout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public leave_lp_teamtrans_aspx() {
            // Only allocated inside the guarded branch; later instances skip it and reuse the
            // stored result.
            string[] dependencies;
            // Setting AppRelativeVirtualPath here gives relative URLs and skins resolved by the
            // page a base of the Leave/LP folder; the "../../" script paths in the markup depend
            // on that depth.
            this.AppRelativeVirtualPath = "~/Leave/LP/TeamTrans.aspx";
            // The static flag makes later constructions skip the dependency work. Two
            // constructions that both see false before either sets it would each build the list;
            // the outcome is the same array either way.
            if ((global::ASP.leave_lp_teamtrans_aspx.@__initialized == false)) {
                // The array size must match the twelve indexes filled below; an index at 12 or
                // above would throw IndexOutOfRangeException.
                dependencies = new string[12];
                dependencies[0] = "~/UserControls/ExtraGroupFilter.ascx";
                dependencies[1] = "~/MasterPg.master";
                dependencies[2] = "~/Leave/LP/TeamTrans.aspx";
                dependencies[3] = "~/Leave/LP/TeamTrans.aspx.cs";
                dependencies[4] = "~/UserControls/ExtraGroupFilter.ascx.cs";
                dependencies[5] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[6] = "~/MasterPg.master.cs";
                dependencies[7] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies turns the virtual paths into the object the page
                // keeps as its dependency set. The result goes into the static field, so every
                // instance shares one set.
                global::ASP.leave_lp_teamtrans_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the field is assigned, so an instance that sees true
                // also finds __fileDependencies already filled.
                global::ASP.leave_lp_teamtrans_aspx.@__initialized = true;
            }
            // Outside the guard, so it runs for every instance. Server.ScriptTimeout is measured
            // in seconds.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Shared by all instances of the page; false until the first constructor fills
        /// __fileDependencies.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Kept as object and written only in the constructor's guarded branch; null until then.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Each of the small literal builders in this class follows the same pattern: create a
        /// LiteralControl holding fixed markup, point it at this page as its template control,
        /// report it to the trace hook, and return it for the caller to attach.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Whitespace-only literal; it keeps the line break and indent between tags in the
            // rendered output.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            // The TemplateControl link is what lets the control resolve relative paths and
            // templates against this page.
            __ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            
#line default
#line hidden
            // Trace payload layout used across the class: slot 0 is the control, slot 1 is never
            // assigned and stays null, slots 2 and 3 are integers, and slot 4 is true for literal
            // markup and false for server controls.
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 450;
            @__parameters[3] = 6;
            @__parameters[4] = true;
            // Calling with the array is harmless when no helper was loaded, because the method
            // checks for null before invoking.
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Looks the helper type up by assembly-qualified name. Both false arguments ask
        /// Type.GetType to return null instead of throwing when the assembly or type can't be
        /// found, so a missing tracing package costs nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType;
            // The name is split across concatenated literals only to keep line length down; the
            // joined string is a single assembly-qualified type name.
            helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.Vis" +
                    "ualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicK" +
                    "eyToken=b03f5f7f11d50a3a", false, false);
            // A null type means the tracing assembly isn't loadable in this process, and the
            // helper reports that as a null method.
            if ((helperType != null)) {
                // Type.GetMethod(string) returns null when no public method has that name and
                // throws AmbiguousMatchException when more than one overload does.
                return helperType.GetMethod(helperName);
            }
            else {
                // Callers treat null as "tracing off".
                return null;
            }
        }

        /// <summary>
        /// The single gate through which every builder reports its control. Tracing stays optional:
        /// with no loaded method the call is a no-op.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // Invoke is given null as its target, so the loaded method must be static. The
            // parameters array is passed through exactly as the builder filled it.
            if ((global::ASP.leave_lp_teamtrans_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.leave_lp_teamtrans_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Fills a content container passed in by the caller with two literals: a whitespace run,
        /// then the block of scripts and styles. It uses IParserAccessor so the children are added
        /// the same way the page parser adds them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl__control2;
            // Built and added first, so it renders before the script block.
            @__ctrl__control2 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = @__ctrl;
            // The IParserAccessor cast is implicit because Control implements that interface.
            // AddParsedSubObject appends to the container's children.
            @__parser.AddParsedSubObject(@__ctrl__control2);
            global::System.Web.UI.LiteralControl @__ctrl__control3;
            // Added second; the scripts and styles it carries render after the leading whitespace.
            @__ctrl__control3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl__control3);
        }

        /// <summary>
        /// Returns one literal holding the page's client-side script includes, its inline
        /// JavaScript helpers and its CSS. Because it is plain text, none of it is checked on the
        /// server. Element ids and the postback target named inside must match what the server
        /// controls actually render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl __ctrl;
            // openSearch writes parntId+ref into the hidden field named by hdnfield, then opens
            // GenericMultiSearch.aspx in a popup and adds reqfor=HR only when the hdnCall field
            // holds 'hr'. openEmployeeSearch does the same but also passes mStatus from
            // hdnEmpStatus and FilterCond from the field named by hdnFilter.
            // validateAddNewMemberData greys and disables the element with id btnAdd before
            // posting back to a hard-coded control UniqueID. dataTableinit sorts .tblGrid on
            // column 1 and makes columns 0, 6, 7 and 8 of .tblGrid2 unsortable. The #Menu2 rules
            // target the static id given to Menu2 below.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"../../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n" +
                "    <script src=\"../../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n" +
                "    <script type=\"text/javascript\">\r\n" +
                "        function openSearch(ref, hdnfield, hdnQuery) {\r\n" +
                "\r\n" +
                "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                "\r\n" +
                "            var datepopup;\r\n" +
                "\r\n" +
                "            if (document.getElementById(parntId + 'hdnCall').value == 'hr') { datepopup = window.open(\"../../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n" +
                "            else {\r\n" +
                "                datepopup = window.open(\"../../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                "            }\r\n" +
                "\r\n" +
                "        }\r\n" +
                "        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {\r\n" +
                "\r\n" +
                "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                "\r\n" +
                "            var datepopup;\r\n" +
                "\r\n" +
                "            if (document.getElementById(parntId + 'hdnCall').value == 'hr') {\r\n" +
                "                datepopup = window.open(\"../../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery\r\n" +
                "                    + \"&mStatus=\" + document.getElementById(parntId + 'hdnEmpStatus').value + \"&reqfor=HR&FilterCond=\" + document.getElementById(parntId + hdnFilter).value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                "            }\r\n" +
                "            else {\r\n" +
                "                datepopup = window.open(\"../../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery\r\n" +
                "                    + \"&mStatus=\" + document.getElementById(parntId + 'hdnEmpStatus').value + \"&FilterCond=\" + document.getElementById(parntId + hdnFilter).value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                "            }\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        // Added by devuser on 07-Apr-2016\r\n" +
                "        function validateAddNewMemberData() {\r\n" +
                "            document.getElementById(\"btnAdd\").style.backgroundColor = '#808080';\r\n" +
                "            document.getElementById(\"btnAdd\").disabled = true;\r\n" +
                "            __doPostBack('ctl00$BodyContentPlaceHolder$tbContainer$tabAddEmployees$btnAdd', '');\r\n" +
                "\r\n" +
                "            return true;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "    </script>\r\n" +
                "    <script type=\"text/javascript\">\r\n" +
                "        function dataTableinit() {\r\n" +
                "\r\n" +
                "            //DataTableConfig.defaultNoSort = [0]; // optional - to stop sorting for columns\r\n" +
                "            DataTableConfig.defaultSortCol = [1]; // optional - to provide default sort column\r\n" +
                "            //DataTableConfig.defaultSortOrder = 'asc'; // optional - to provide sorting order\r\n" +
                "\r\n" +
                "            $('.tblGrid').applyDataTable(); // mandatory\r\n" +
                "\r\n" +
                "            DataTableConfig.defaultNoSort = [0, 6, 7, 8];\r\n" +
                "            $('.tblGrid2').applyDataTable(); // mandatory\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        function CheckUnCheck(ctrl) {\r\n" +
                "            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }\r\n" +
                "            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }\r\n" +
                "        }\r\n" +
                "    </script>\r\n" +
                "    <style type=\"text/css\">\r\n" +
                "        #Menu2 ul, #Menu1 ul {\r\n" +
                "            margin: 0px;\r\n" +
                "            padding: 0px;\r\n" +
                "            list-style-type: none;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "            #Menu2 ul a:hover, #Menu1 ul a:hover {\r\n" +
                "                font-weight: normal;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            #Menu2 ul img.icon, #Menu1 ul img.icon {\r\n" +
                "                vertical-align: middle;\r\n" +
                "                border-style: none;\r\n" +
                "            }\r\n" +
                "\r\n" +
                "        th {\r\n" +
                "            line-height: 20px !important;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .divMandatoryFld {\r\n" +
                "            display: inline-block;\r\n" +
                "            padding: 8px;\r\n" +
                "            background-color: #DFFFDF;\r\n" +
                "            border: 1px solid #CCCCCC;\r\n" +
                "        }\r\n" +
                "\r\n" +
                "        .tableBordered, .tableBordered td {\r\n" +
                "            border: 1px solid #dddddd;\r\n" +
                "            border-collapse: collapse;\r\n" +
                "            padding: 8px;\r\n" +
                "            white-space: nowrap;\r\n" +
                "        }\r\n" +
                "    </style>\r\n");
            // Set after the long text is assigned; this mirrors the shorter literal builders.
            __ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            
#line default
#line hidden
            // Same five-slot payload as the other literal builders, with slot 4 true.
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 546;
            @__parameters[3] = 3923;
            @__parameters[4] = true;
            // Report to the trace hook, then return the control to __BuildControlContent1, which
            // attaches it.
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Another whitespace-only literal; its caller, not shown here, decides where it sits.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Purely layout whitespace; removing it would only change the spacing in the HTML
            // source.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 4573;
            @__parameters[3] = 6;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Creates the page's ScriptManager and publishes it through the ScriptManager1 field, so
        /// handlers can reach it. AJAX features such as partial postbacks need this ScriptManager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            #line 4579 "..\..\Leave\LP\TeamTrans.aspx"
            // A new instance on every call; the field below always points at the latest one built.
            @__ctrl = new System.Web.UI.ScriptManager();
            // The field is assigned before any property is set, so code reading ScriptManager1
            // gets the same object the tree holds.
            this.ScriptManager1 = @__ctrl;
            // Same TemplateControl link as the literals, so the manager resolves paths against
            // this page.
            @__ctrl.TemplateControl = this;

            // The ID must match the markup id that other controls and the base-class code refer
            // to.
            @__ctrl.ID = "ScriptManager1";

            // With this false, an error during an asynchronous postback does not redirect the
            // browser to the configured custom error page.
            @__ctrl.AllowCustomErrorsRedirect = false;

            #line default
            #line hidden
            // Slot 4 is false here, the value every server control in this class passes.
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 4579;
            @__parameters[3] = 114;
            // False marks a server control rather than literal text in the payload.
            @__parameters[4] = false;
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal placed by its caller between server controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 4693;
            @__parameters[3] = 6;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Opens the outer table and the first cell that will hold the heading label; the matching
        /// closing tags arrive in __BuildControl__control8. The literals must be attached in order
        /// around the label or the HTML nesting breaks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl __ctrl;
            // The SpineTabBody and SpineTD classes come from stylesheets outside this markup; only
            // the class names are fixed here.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"100%\">\r\n" +
                "                <tr>\r\n" +
                "                    <td class=\"SpineTD\">\r\n" +
                "                        ");
            __ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 4801;
            @__parameters[3] = 188;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Builds the heading label and exposes it through lblHeader, so handlers can change its
        /// text at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 4693 "..\..\Leave\LP\TeamTrans.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin applies the page's stylesheet-theme skin first; the explicit ID,
            // Text and ToolTip set afterwards override any skin values for the same properties.
            // Reordering these lines would let the skin win.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeader";

            // Default heading; the same string is used as the tooltip.
            @__ctrl.Text = "Add Members To Team";

            @__ctrl.ToolTip = "Add Members To Team";

            #line default
            #line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 4989;
            @__parameters[3] = 136;
            @__parameters[4] = false;
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the heading cell and row, then opens the row and cell for the main body; pairs
        /// with __BuildControl__control7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Starts with the tags that end the row opened in control7.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n" +
                "                </tr>\r\n" +
                "                <tr>\r\n" +
                "                    <td>\r\n" +
                "                        ");
            __ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 5125;
            @__parameters[3] = 124;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Indentation-only literal. Unlike most literals above, it isn't linked to the page as its
        /// TemplateControl, and plain text doesn't need that link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Whitespace only; it affects the HTML source, not the layout.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 5295;
            @__parameters[3] = 30;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Emits the static note block that states the team visibility rules, then opens the nested
        /// table whose first 80px cell holds the "Select Team" label. Any change to those rules in
        /// server logic would need this text changed by hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Points 5 and 6 describe visibility that depends on a member's PUBLIC and Supervisor
            // flags; this literal only shows the text and enforces none of it.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <tr>\r\n" +
                "                                    <td style=\"padding-left: 0px; padding-bottom: 8px;\">\r\n" +
                "                                        <div class=\"NoteHead\">\r\n" +
                "                                            Note *\r\n" +
                "                                        </div>\r\n" +
                "                                        <div class=\"NoteBody\">\r\n" +
                "                                            1. One Employee can be part of multiple Teams.<br />\r\n" +
                "                                            2. Leave Planner View is available TEAM wise.<br />\r\n" +
                "                                            3. Employee are in multiple TEAM can view Multiple Planner.<br />\r\n" +
                "                                            4. All the member of the TEAM can view each others leave planned.<br />\r\n" +
                "                                            5. If member is not PUBLIC, his/her leave planned will not be visible to other member\r\n" +
                "                                    of the team.\r\n" +
                "                                    <br />\r\n" +
                "                                            6. If member is Supervisor, He/She can view Attendance/Swipe details of other member\r\n" +
                "                                    of the team on setup base.\r\n" +
                "                                        </div>\r\n" +
                "                                    </td>\r\n" +
                "                                </tr>\r\n" +
                "                                <tr>\r\n" +
                "                                    <td>\r\n" +
                "                                        <table style=\"width: 100%\">\r\n" +
                "                                            <tr>\r\n" +
                "                                                <td style=\"width: 80px;\">\r\n" +
                "                                                    ");
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 5361;
            @__parameters[3] = 1656;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Supplies the text content that is placed inside Label1 by __BuildControlLabel1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Exactly the caption shown beside the team drop-down.
            __ctrl = new global::System.Web.UI.LiteralControl("Select Team");
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 7055;
            @__parameters[3] = 11;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Builds Label1 and, instead of setting Text, attaches the "Select Team" literal as its
        /// parsed child content, the same way the parser does for text between the label's tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 7017 "..\..\Leave\LP\TeamTrans.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            // Here the skin is applied before the ID, and no explicit style properties follow, so
            // the skin's values stand.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";

            global::System.Web.UI.LiteralControl @__ctrl__control11;
            // The literal is built first so that it exists before it is attached.
            @__ctrl__control11 = this.@__BuildControl__control11();
            // An explicit cast to IParserAccessor, needed to call AddParsedSubObject on the label.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl__control11);
            
            #line default
            #line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7017;
            @__parameters[3] = 61;
            @__parameters[4] = false;
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the label cell and opens the cell that holds the team drop-down, SqlDataSource3
        /// and the button block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n" +
                "                                                <td>\r\n" +
                "                                                    ");
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 7078;
            @__parameters[3] = 163;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Builds the team picker. Its items come from SqlDataSource3, and picking a team posts
        /// back at once and raises cmbTeam_SelectedIndexChanged. After each data bind,
        /// cmbTeam_DataBound runs, which is the point to adjust items or the selection once the
        /// list is filled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlcmbTeam() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 7078 "..\..\Leave\LP\TeamTrans.aspx"
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cmbTeam = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbTeam";

            // DataSourceID names the data source control by ID, not by reference, so the ID set in
            // __BuildControlSqlDataSource3 must stay "SqlDataSource3". The drop-down binds from it
            // automatically during the page's data-binding phase.
            @__ctrl.DataSourceID = "SqlDataSource3";

            // Each row of the data source result must have a TeamName column for the visible text;
            // a missing column makes binding throw.
            @__ctrl.DataTextField = "TeamName";

            // The TeamId column becomes each item's value, which is what SelectedValue returns to
            // the handlers.
            @__ctrl.DataValueField = "TeamId";

            // Without AutoPostBack, a change of selection would only be seen on the next postback
            // caused by another control.
            @__ctrl.AutoPostBack = true;
            // Subscribed here, so the handler runs during postback event processing whenever the
            // selected item differs from the one in view state.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cmbTeam_SelectedIndexChanged);
            // DataBound fires after the items have been created from the data source.
            @__ctrl.DataBound += new System.EventHandler(this.cmbTeam_DataBound);

            #line default
            #line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7241;
            @__parameters[3] = 418;
            @__parameters[4] = false;
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between the drop-down and its data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 7659;
            @__parameters[3] = 54;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Creates the data source that cmbTeam binds to and exposes it through the SqlDataSource3
        /// field. Only the ID is set here, so the connection string and select command must be
        /// supplied elsewhere before the drop-down binds, or binding will fail.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource3() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            #line 7659 "..\..\Leave\LP\TeamTrans.aspx"
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource3 = @__ctrl;

            // This ID is the link target for cmbTeam.DataSourceID.
            @__ctrl.ID = "SqlDataSource3";

            #line default
            #line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7713;
            @__parameters[3] = 74;
            @__parameters[4] = false;
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Opens a right-floated div that holds the Back and Import buttons;
        /// __BuildControl__control16 closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    <div style=\"float: right\">\r\n" +
                "                                                        ");
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 7787;
            @__parameters[3] = 138;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Builds the "Back To Team Master" button. It starts hidden and renders only after server
        /// code sets Visible to true; clicks go to btnBacktoTeamMast_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnBacktoTeamMast() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            #line 7787 "..\..\Leave\LP\TeamTrans.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBacktoTeamMast = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Hidden controls render no HTML at all, so client script can't find this button until
            // the server shows it.
            @__ctrl.Visible = false;

            @__ctrl.ID = "btnBacktoTeamMast";

            @__ctrl.Text = "<< Back To Team Master";

            // With a static ClientIDMode, the rendered id is exactly "btnBacktoTeamMast", with no
            // naming-container prefix, so script or CSS can target it by that id.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;

            // The click posts back, and the handler runs during the event phase.
            @__ctrl.Click += new System.EventHandler(this.btnBacktoTeamMast_Click);

            #line default
            #line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7925;
            @__parameters[3] = 215;
            @__parameters[4] = false;
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between the two buttons in the right-floated div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 8140;
            @__parameters[3] = 58;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Builds the Import button and exposes it through btnImport; clicking posts back to
        /// btnImport_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnImport() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            #line 8140 "..\..\Leave\LP\TeamTrans.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            // Text is set before the ID; the order makes no difference, since both are plain
            // property sets applied after the skin.
            @__ctrl.Text = "Import";

            @__ctrl.ID = "btnImport";

            // Without this subscription, a click would still post back but no server code would
            // run.
            @__ctrl.Click += new System.EventHandler(this.btnImport_Click);

            #line default
            #line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8198;
            @__parameters[3] = 84;
            @__parameters[4] = false;
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the button div and the top row, adds a 10px spacer row, and opens a full-width
        /// cell spanning both columns for the member list area.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl __ctrl;
            // colspan="2" makes the new cell span the label column and the drop-down column above.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n" +
                "                                                </td>\r\n" +
                "                                            </tr>\r\n" +
                "                                            <tr style=\"height: 10px\">\r\n" +
                "                                                <td colspan=\"2\"></td>\r\n" +
                "                                            </tr>\r\n" +
                "                                            <tr>\r\n" +
                "                                                <td colspan=\"2\">\r\n" +
                "                                                    ");
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 8282;
            @__parameters[3] = 529;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Whitespace literal inside the full-width cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 8988;
            @__parameters[3] = 58;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Provides the caption text "Existing Member List" for the container filled by
        /// __BuildControl__control18.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl __ctrl;
            // The caption is plain text with no server control, so server code can only change it
            // by replacing the literal.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                Existing Member List\r\n" +
                "                                                            ");
            __ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 9211;
            @__parameters[3] = 148;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Fills a caller-supplied container with the single caption literal. Whichever container
        /// is passed in receives it as its only child added here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl__control19;
            @__ctrl__control19 = this.@__BuildControl__control19();
            // Implicit conversion, because Control implements IParserAccessor.
            global::System.Web.UI.IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(@__ctrl__control19);
        }

        /// <summary>
        /// Opens the table, row and cell that hold Menu2; __BuildControl__control24 closes them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                <table style=\"width: 100%\">\r\n" +
                "                                                                    <tr>\r\n" +
                "                                                                        <td>\r\n" +
                "                                                                            ");
            __ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 9455;
            @__parameters[3] = 323;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Builds the style for top-level menu items. It isn't a Control, so it gets no
        /// TemplateControl link and no trace call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control23() {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            #line 9455 "..\..\Leave\LP\TeamTrans.aspx"
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();

            // The AddPanelStyle class comes from a stylesheet outside this markup.
            @__ctrl.CssClass = "AddPanelStyle";
            @__ctrl.Font.Underline = false;

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Puts the single item style into the menu's LevelMenuItemStyles collection. Level styles
        /// match by position, so index 0 styles the top-level items only, and deeper levels get no
        /// level style from here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl__control23;
            @__ctrl__control23 = this.@__BuildControl__control23();
            // Add appends, so calling this twice would give the second style to level 1 rather
            // than replace the first.
            @__ctrl.Add(@__ctrl__control23);
        }

        /// <summary>
        /// Builds the horizontal menu, publishes it through Menu2, applies its level style and
        /// routes item clicks to Menu2_MenuItemClick.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Menu @__BuildControlMenu2() {
            global::System.Web.UI.WebControls.Menu @__ctrl;
            #line 9455 "..\..\Leave\LP\TeamTrans.aspx"
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Menu2";

            @__ctrl.Font.Bold = false;

            // Horizontal orientation lays the static items out in a row, which the #Menu2 ul rules
            // in the script-and-style block expect.
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;

            // Child items in the static menu are indented by 16 pixels.
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);

            // The static id renders as "Menu2", which matches the #Menu2 selectors in the page
            // styles; a prefixed id would make those rules miss.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            // Must run after the menu exists, and it fills the menu's own collection in place
            // rather than assigning a new one.
            this.@__BuildControl__control22(@__ctrl.LevelMenuItemStyles);
            // MenuItemClick posts back and passes the clicked item in the event arguments.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu2_MenuItemClick);

            #line default
            #line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 9778;
            @__parameters[3] = 1166;
            @__parameters[4] = false;
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the menu cell and row, adds an empty 10px row and opens the cell holding the
        /// search table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl __ctrl;
            // The height="10" row has no cells, so the spacing comes only from that attribute.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n" +
                "                                                                    </tr>\r\n" +
                "                                                                    <tr height=\"10\">\r\n" +
                "                                                                    </tr>\r\n" +
                "                                                                    <tr>\r\n" +
                "                                                                        <td>\r\n" +
                "                                                                            ");
            __ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 10944;
            @__parameters[3] = 545;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Opens the inner table whose first row lines up "Search for ,", the field drop-down, "=",
        /// the text box and the Refresh button, one per cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                <table>\r\n" +
                "                                                                                    <tr>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ");
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 11555;
            @__parameters[3] = 367;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Builds the "Search for ," caption in front of the field selector and exposes it through
        /// Label5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 11555 "..\..\Leave\LP\TeamTrans.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label5";

            // Literal caption text, comma included.
            @__ctrl.Text = "Search for ,";

            #line default
            #line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 11922;
            @__parameters[3] = 70;
            @__parameters[4] = false;
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens the cell for cboManageFields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ");
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 11992;
            @__parameters[3] = 283;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Builds the field selector for the member search. No items are set here, so it is empty
        /// until server code fills it. A change of selection posts back to
        /// cboManageFields_SelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlcboManageFields() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 11992 "..\..\Leave\LP\TeamTrans.aspx"
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboManageFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboManageFields";

            // Posting back on change lets the server react to the chosen field before any text is
            // entered.
            @__ctrl.AutoPostBack = true;
            // SelectedIndexChanged only fires if the selected index differs from the one saved in
            // view state.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboManageFields_SelectedIndexChanged);

            #line default
            #line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 12275;
            @__parameters[3] = 249;
            @__parameters[4] = false;
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the selector cell and opens the cell for the "=" label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ");
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 12524;
            @__parameters[3] = 283;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Builds the "=" separator between the field selector and the search text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 12524 "..\..\Leave\LP\TeamTrans.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label6";

            // A fixed separator. Nothing here sets a comparison operator, so it is display text
            // only.
            @__ctrl.Text = "=";

            #line default
            #line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 12807;
            @__parameters[3] = 59;
            @__parameters[4] = false;
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the "=" cell and opens the cell for the search text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ");
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 12866;
            @__parameters[3] = 283;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Builds the 380-pixel search box. AutoPostBack with TextChanged posts back after the text
        /// is edited and the box loses focus, or Enter is pressed, and then
        /// txtManageEmpSearch_TextChanged runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtManageEmpSearch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            #line 12866 "..\..\Leave\LP\TeamTrans.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtManageEmpSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            // The input1 class comes from an outside stylesheet; Width below is rendered as an
            // inline style.
            @__ctrl.CssClass = "input1";

            @__ctrl.ID = "txtManageEmpSearch";

            // Without this, TextChanged would only fire on the next postback caused by another
            // control.
            @__ctrl.AutoPostBack = true;

            // 380 pixels is close to the 383-pixel width of the hint label Label7 underneath,
            // keeping the two roughly aligned.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380D, System.Web.UI.WebControls.UnitType.Pixel);

            // Fires only when the posted text differs from the value in view state.
            @__ctrl.TextChanged += new System.EventHandler(this.txtManageEmpSearch_TextChanged);

            #line default
            #line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 13149;
            @__parameters[3] = 262;
            @__parameters[4] = false;
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the text box cell and opens the cell for the Refresh image button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ");
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 13411;
            @__parameters[3] = 283;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Builds the image button beside the search box, exposes it through ImageButton2 and
        /// routes clicks to ImageButton2_Click; its tooltip reads "Refresh".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton2() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            #line 13411 "..\..\Leave\LP\TeamTrans.aspx"
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton2";

            // The RGB border colour is written as byte casts widened to int; FromArgb with three
            // ints takes red, green and blue in that order, each 0 to 255.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(99)))), ((int)(((byte)(194)))));

            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;

            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);

            // The "~" path resolves against the application root, not the page folder. The Style
            // attribute on the next line goes out as a raw HTML attribute through
            // IAttributeAccessor and isn't merged with the styles the control renders from its
            // border properties.
            @__ctrl.ImageUrl = "~/Images/go.png";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");

            // Only the tooltip text; no behaviour hangs on it.
            @__ctrl.ToolTip = "Refresh";

            // An ImageButton click uses ImageClickEventHandler, whose arguments carry the click
            // coordinates, not the plain EventHandler used by Button.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton2_Click);

            #line default
            #line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 13694;
            @__parameters[3] = 429;
            @__parameters[4] = false;
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the search row and opens a second row with three empty cells, so the hint label
        /// below lines up under the text box column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Three empty <td> cells shift the next cell to the fourth column, the text box's
            // column in the row above.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n" +
                "                                                                                    </tr>\r\n" +
                "                                                                                    <tr>\r\n" +
                "                                                                                        <td></td>\r\n" +
                "                                                                                        <td></td>\r\n" +
                "                                                                                        <td></td>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ");
            
#line default
#line hidden
            object[] @__parameters = new object[5];
            @__parameters[0] = __ctrl;
            @__parameters[2] = 14123;
            @__parameters[3] = 761;
            @__parameters[4] = true;
            this.@__PageInspector_SetTraceData(@__parameters);
            return __ctrl;
        }

        /// <summary>
        /// Builds the green hint under the search box about the date format, exposed through
        /// Label7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel7() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 14884 "..\..\Leave\LP\TeamTrans.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label7";

            // ARGB values with alpha left at 255; the three bytes are red 0, green 64, blue 0.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));

            // This is guidance text only; no date parsing or validation happens in this code.
            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";

            // Fixed width, so the hint wraps inside 383 pixels instead of stretching the table
            // cell.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(383D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            // Last builder in this class; slot 4 false, as for every server control here.
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14884;
            @__parameters[3] = 248;
            @__parameters[4] = false;
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
