/*
 * Builds the server control tree of a time-sheet close-entry screen each time the page is
 * constructed, and connects its events to handlers inherited from Atten_TimeSheet_TSCloseEntry.
 * FrameworkInitialize calls __BuildControlTree, which registers a head template with client script
 * and a body template holding a ScriptManager and an UpdatePanel. The panel's template lays out a
 * MultiView with two views: a filter form of lookups, status, date range, ordering, View and
 * Reset, and a list of a paged GridView with editable rows plus Save, Delete and Cancel. Lookup
 * popups are tied to hidden fields whose ValueChanged events reach server handlers. A static flag
 * lets the first instance build the shared file-dependency list.
 */
namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Globalization;
    using ClsLeaveV2;
    using OldToNewCode;
    using SpineClass;
    using System.Text.RegularExpressions;

/// <summary>
/// Page class for ~/Atten/TimeSheet/TSCloseEntry.aspx. It derives from Atten_TimeSheet_TSCloseEntry
/// and fills that class's control fields, such as ScriptManager1, GridView1, the lookup boxes and
/// the hidden fields, as each control is built. It also subscribes that class's methods to control
/// events. The build methods assign those fields from FrameworkInitialize, which runs before Init,
/// so inherited handlers can rely on them from Init onward. The class also lists IHttpHandler, so
/// the runtime can hand a request straight to ProcessRequest.
/// </summary>
[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class atten_timesheet_tscloseentry_aspx : global::Atten_TimeSheet_TSCloseEntry, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has built the dependency list, and later
        /// constructions then skip that block. Being static, it is shared by all instances in the
        /// application domain and starts false when the type is loaded.
        /// </summary>
        static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the ten dependency paths, as returned by
        /// GetWrappedFileDependencies. FrameworkInitialize hands the same object to
        /// AddWrappedFileDependencies for every instance. Its type is object because this class
        /// passes the value back to the framework without reading it.
        /// </summary>
        static object @__fileDependencies;
        
        /// <summary>
        /// The constructor records the page's virtual path, fills the shared dependency list on
        /// first use and raises the script timeout. The DebuggerNonUserCode attribute, here and on
        /// the build methods, makes the debugger treat these members as non-user code and step over
        /// them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public atten_timesheet_tscloseentry_aspx() {
            // Identifies the markup file this instance serves. The same path is entry 6 of the
            // dependency list below. It is assigned first, so every later step of construction
            // already sees the page's location.
            this.AppRelativeVirtualPath = "~/Atten/TimeSheet/TSCloseEntry.aspx";
            // Only a construction that finds the flag still false enters this block. The test and
            // the final assignment are not locked. If two instances are built at the same moment,
            // both may fill the list; each fills it with the same ten paths, and the later
            // assignment is the one kept.
            if ((atten_timesheet_tscloseentry_aspx.@__initialized == false)) {
                string[] dependencies;
                // Ten slots, indexes 0 to 9, one per path. They cover the master page and its code
                // file, this page and its code file, and three user controls with their markup and
                // code files: 2 + 2 + 3 × 2 = 10. Adding a path means enlarging the array to
                // match, or the extra assignment throws IndexOutOfRangeException.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/Atten/TimeSheet/TSCloseEntry.aspx.cs";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/UserControls/UserAgreement.ascx";
                dependencies[6] = "~/Atten/TimeSheet/TSCloseEntry.aspx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // Converts the path array into the framework's wrapped dependency object once.
                // Each instance attaches that same object in FrameworkInitialize, so the framework
                // watches these master, page and user-control files on the page's behalf.
                atten_timesheet_tscloseentry_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after __fileDependencies has been stored, so the skipped branch on
                // later constructions never leaves the dependency object unassigned within one
                // thread.
                atten_timesheet_tscloseentry_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is measured in seconds. 30,000,000 / 86,400 is about 347 days,
            // so in practice the timeout does not cut this page's requests short. The assignment
            // sits in the constructor, so every request that builds the page sets it again.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Each __BuildControl__controlN method that returns a LiteralControl produces one fixed
        /// run of markup text. This one is the whitespace that comes before the script block in the
        /// head content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // The verbatim string holds a newline and indentation, and that text is written to the
            // response exactly as it stands.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            // Makes this page the literal's TemplateControl, the owner the framework consults for
            // template-relative work such as resolving paths for the control.
            @__ctrl.TemplateControl = this;
            #line 360 "TSCloseEntry.aspx"
            // Reports the new control and its position data to the tracing helper. When the helper
            // type could not be loaded, __PageInspector_SetTraceData returns without doing
            // anything, so the call then costs one null check. The array's contents are passed
            // through untouched and are not read by this class.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 360,6, true });
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Resolved once, when the class is first used, by reflection on the helper type's name. It
        /// is null when that type cannot be loaded, and then all tracing calls do nothing. As a
        /// static initializer it runs before the first instance is constructed.
        /// </summary>
        static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Returns the public method of the given name on the tracing helper type, or null when the
        /// type or the method cannot be found. __PageInspector_SetTraceDataMethod uses it with the
        /// name SetTraceData.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // With throwOnError and ignoreCase both false, Type.GetType returns null instead of
            // throwing when the assembly or type is absent, and the type name must match exactly,
            // including case.
            Type helperType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helperType != null) {
                // GetMethod looks up a public method by name; if none has that name, it returns
                // null, which callers treat the same as a missing type.
                return helperType.GetMethod(helperName);
            }
            // Reached when the helper assembly is not available, which leaves tracing switched off
            // for the lifetime of the application domain, because the static field is resolved
            // only once.
            return null;
        }

        /// <summary>
        /// Forwards one argument array to the resolved helper. Invoke with a null target calls the
        /// method as a static method, and the array becomes its full parameter list, so the element
        /// count must match the helper's signature or Invoke throws TargetParameterCountException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // The null check is what makes tracing optional: without it every build method would
            // fail with a NullReferenceException when the helper is absent.
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Builds the main head script literal, sent to the browser as written. It holds a script
        /// include for SpineLapp.js and an inline block. Validation clears lblErrMsg and then
        /// checks the From date, the To date and their order, stopping at the first failure. For
        /// each date, a false result from ValidateDateAllowBlank cancels the submit, but the
        /// messageMgr toast appears only when ValidateDate also fails. The order check always shows
        /// its toast. Returning false stops the View postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            // openSearch, openEmployeeSearch and OpenSingleSearchWithFilter first write parntId +
            // ref into the element parntId + hdnfield. Every call in this page's markup passes
            // 'txtHFld' as hdnfield, so txtHFld records which Hdn field a popup's selection
            // belongs to. Each helper then opens a 785 × 285 scrolling popup named Search and
            // passes its hdnQuery argument as CallFrom.
            System.Web.UI.LiteralControl @__ctrl;
            // openEmployeeSearch also sends the current value of hdnEmpStatus as mStatus. It sends
            // the value of the named filter field as FilterCond, which is hdnFilterCond at its
            // single call site, and it adds reqfor=HR. OpenSingleSearchWithFilter opens
            // GenericSerach.aspx with CallFrom alone. In a verbatim C# string a doubled quote
            // stands for one quote, so the browser receives ordinary quotation marks.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../../navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script type=""text/javascript"">

        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&mStatus="" +
                document.getElementById(parntId + 'hdnEmpStatus').value + ""&reqfor=HR&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function OpenSingleSearchWithFilter(ref, hdnfield, hdnQuery, hdnFilter) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            //---- Commented and Changed By Elvivex 09-Dec-20202 (Bug-Id 911)  
            //var datepopup = window.open(""../../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            var datepopup = window.open(""../../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function IMG1_onclick() {

        }

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').click(); }
            else { $('.chkSelectChild :checkbox').attr('checked', false); }
        }
        function RowChecked(txt, chk) {
            chk.checked = true;
        }

        function Validation() {
            document.getElementById(parntId + ""lblErrMsg"").innerHTML = """";

            if (ValidateDateAllowBlank('txtEffectiveFromDate') == false) {
                if (ValidateDate('txtEffectiveFromDate') == false) {
                    //commented to add toaster on 31/10/2020 by Valnovia for PMS Task 259
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Effective From Date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* Effective From Date should be in dd-MMM-yy format."");
                }
                return false;
            }

            if (ValidateDateAllowBlank('txtEffectiveToDate') == false) {
                if (ValidateDate('txtEffectiveToDate') == false) {
                    //commented to add toaster on 31/10/2020 by Valnovia for PMS Task 259
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Effective To Date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* Effective To Date should be in dd-MMM-yy format."");
                }
                return false;
            }

            if (CompdareDate('txtEffectiveFromDate', 'txtEffectiveToDate') == false) {
                //commented to add toaster on 31/10/2020 by Valnovia for PMS Task 259
                //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Select Effective From and To Date properly (From Date can not be greater than to date)."";
                messageMgr.ShowError(""*  Select Effective From and To Date properly (From Date can not be greater than to date)."");
                return false;
            }
            return true;
        }

        //---- Added By Elvivex  30-Apr-2019 (Tsk-Id 592)  
        function dataTableinit() {
            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable();
        }

    </script>
");
            // CheckUnCheck runs from the grid's header checkbox. When the header box is checked it
            // fires click on each '.chkSelectChild :checkbox', and when it is unchecked it clears
            // their checked attribute. RowChecked checks the box passed to it. dataTableinit sets
            // DataTableConfig.noDatatable and applies applyDataTable to '.tblGrid', the class
            // GridView1 carries.
            @__ctrl.TemplateControl = this;
            #line 455 "TSCloseEntry.aspx"
            // The same tracing call as in the other literal builders; it receives this larger
            // script literal.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 455,3890, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the HeadContentPlaceHolder template with the whitespace literal and then the
        /// script literal, through IParserAccessor, so they render in that order inside the master
        /// page's head placeholder. It runs when the master page instantiates the template, not
        /// when __BuildControlTree registers it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl0;
            // The whitespace literal goes in first, so the script block renders after it in the
            // placeholder.
            @__ctrl0 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl0);
            System.Web.UI.LiteralControl @__ctrl2;
            // The script literal is added last; dataTableinit and the other functions are
            // therefore defined before any body markup that calls them runs.
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Whitespace that starts the body content, ahead of ScriptManager1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            #line 4452 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4452,6, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's ScriptManager and stores it in ScriptManager1. UpdatePanel1 needs a
        /// ScriptManager on the page, and __BuildControlBodyContent adds this one before the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // Assigning the inherited field straight away lets base-class code reach the manager
            // as soon as the tree is built, before any event handler runs.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            #line 4458 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4458,80, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between ScriptManager1 and UpdatePanel1 in the body placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            #line 4538 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4538,6, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the outer 750-pixel SpineTabBody table and its first cell, which holds the title
        /// label. The matching closing tags are in the last literal of the panel template, so the
        /// literals in between must keep the table balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"">
                <tr>
                    <td class=""SpineTD"">
                        ");
            @__ctrl.TemplateControl = this;
            #line 4621 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4621,178, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Title label for the panel. ApplyStyleSheetSkin applies any matching skin from the page's
        /// style-sheet theme first; the ID and Text are set afterwards, so these explicit values
        /// take precedence over the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Manage Time sheet details";
            #line 4799 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4799,83, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title cell and row, then opens the row whose tdInfo_ErrMsg cell holds both
        /// message labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td class=""tdInfo_ErrMsg"">
                        ");
            @__ctrl.TemplateControl = this;
            #line 4882 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4882,146, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Informational message label in the tdInfo_ErrMsg cell, sharing that cell with lblErrMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            // FromArgb(0, 102, 153) is the colour #006699. The nowrap style set just after it
            // keeps a long message on one line.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "white-space: nowrap;");
            #line 5028 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5028,99, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between lblMsg and lblErrMsg inside the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            #line 5127 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5127,26, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label beside lblMsg. The client Validation function clears its innerHTML before it
        /// checks the dates, so a stale server error disappears as soon as View is pressed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            // Red text makes this label stand apart from lblMsg's blue.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            #line 5153 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5153,69, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the row whose cell contains MultiView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td>
                        ");
            @__ctrl.TemplateControl = this;
            #line 5222 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5222,124, true });
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// This whitespace literal, and the ones between and after the views, are passed to
        /// MultiView's AddParsedSubObject. That method keeps View children and discards literal
        /// text, so these literals do not render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            #line 5392 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5392,30, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// First markup of filterView: an inner table whose first column is 120 pixels wide, so the
        /// caption in each label, box and lookup-icon row lines up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <table>
                                    <tr>
                                        <td style=""width: 120px;"">
                                            ");
            #line 5463 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5463,197, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the time sheet lookup row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Time sheet";
            #line 5660 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5660,68, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds lTimeSheet and its lookup button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            #line 5728 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5728,139, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the chosen time sheet in a 325-pixel box with the input1 class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllTimeSheet() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lTimeSheet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lTimeSheet";
            // A read-only TextBox ignores posted values and keeps the text held in view state.
            // Whatever this box shows therefore has to be set on the server, and client script
            // that writes into it is lost on the next postback. The same holds for the other
            // read-only lookup boxes.
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            #line 5867 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5867,106, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between lTimeSheet and ImageButton1 in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            #line 5973 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5973,46, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Time sheet lookup trigger, showing ~/Images/emp1.gif. Its client click calls
        /// OpenSingleSearchWithFilter with HdnSheetMast as the target hidden field, txtHFld as the
        /// record field, TimeSheetDef as the query name and hdnFilterCond as the filter field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.ImageUrl = "~/Images/emp1.gif";
            // The two string pieces form one constant, so the break inside 'hdnFilterCond' has no
            // effect on the script the browser receives.
            @__ctrl.OnClientClick = "return OpenSingleSearchWithFilter(\'HdnSheetMast\',\'txtHFld\',\'TimeSheetDef\',\'hdnF" +
                "ilterCond\');";
            #line 6019 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6019,189, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the time sheet row with an empty zero-padding third cell, then starts the grade
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td style=""padding: 0px""></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            #line 6208 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6208,296, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The grade, branch, department, division, unit, category and group rows all take the same
        /// shape: a caption Label, a cell break, a read-only 325-pixel input1 TextBox, then lookup
        /// markup that names the matching Hdn field and a query name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            #line 6504 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6504,65, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the grade caption cell and opens the cell for lGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            #line 6569 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6569,139, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Grade box, read-only under the same rule as lTimeSheet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGrade";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            #line 6708 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6708,102, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Lookup markup for grade, naming HdnGrade with the query Grade. It then closes the row
        /// and opens the branch row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <img id=""Img2"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                width=""16"" height=""16"" />
                                        </td>
                                        <td>
                                            <a href=""javascript:openSearch('HdnGrade','txtHFld','Grade')""></a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            #line 6810 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6810,650, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            #line 7460 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7460,67, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            #line 7527 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7527,139, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Branch box; only the server can change its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllBranch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lBranch";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            #line 7666 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7666,103, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Branch lookup. The icon sits inside a javascript: link to
        /// openSearch('HdnBranch','txtHFld','Branch'). The icon's own onclick calls the empty
        /// IMG1_onclick, which returns undefined and so does not cancel the link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openSearch('HdnBranch','txtHFld','Branch')"">
                                                <img id=""Img3"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                    width=""16"" height=""16"" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            #line 7769 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7769,664, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the department row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            #line 8433 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 8433,75, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            #line 8508 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 8508,139, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDept";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            #line 8647 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 8647,101, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Department lookup: the link passes HdnDept and the query name Department. An empty third
        /// cell ends the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openSearch('HdnDept','txtHFld','Department')"">
                                                <img id=""Img4"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                    width=""16"" height=""16"" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            #line 8748 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 8748,666, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the division row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDivision() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            #line 9414 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9414,71, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            #line 9485 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9485,139, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllDivision() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDivision";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            #line 9624 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9624,105, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Division lookup, passing HdnDivision with the query Division; here the closing anchor
        /// tag directly follows the image, which renders the same link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openSearch('HdnDivision','txtHFld','Division')"">
                                                <img id=""Img5"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                    width=""16"" height=""16"" /></a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            #line 9729 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9729,622, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the unit row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            #line 10351 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10351,63, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            #line 10414 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10414,139, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lUnit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            #line 10553 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10553,101, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit lookup, passing HdnUnit with the query Unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openSearch('HdnUnit','txtHFld','Unit')"">
                                                <img id=""Img6"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                    width=""16"" height=""16"" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            #line 10654 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10654,660, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the category row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            #line 11314 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11314,71, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            #line 11385 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11385,139, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lCategory";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            #line 11524 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11524,105, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Category lookup, passing HdnCategory with the query Category.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openSearch('HdnCategory','txtHFld','Category')"">
                                                <img id=""Img7"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                    width=""16"" height=""16"" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            #line 11629 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11629,668, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the group row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            #line 12297 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 12297,65, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            #line 12362 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 12362,139, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGroup";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            #line 12501 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 12501,102, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Group lookup. The hidden field is HdnGroup, but the query name sent as CallFrom is
        /// GroupAcc rather than Group. The next row, fixed at 28 pixels, holds the status radio
        /// buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openSearch('HdnGroup','txtHFld','GroupAcc')"">
                                                <img id=""Img8"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                    width=""16"" height=""16"" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr style=""height: 28px;"">
                                        <td class=""tdwidth"">
                                            ");
            #line 12603 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 12603,703, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the employee status choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEmployeeStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployeeStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmployeeStatus";
            @__ctrl.Text = "Status";
            #line 13306 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13306,75, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The status cell spans two columns, because the radio buttons are wider than a lookup
        /// box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td colspan=""2"">
                                            ");
            #line 13381 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13381,151, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// All carries an empty value. Selecting it makes rdoEmp.SelectedValue the empty string, so
        /// a comparison with '1', '2' or '3' does not match it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control32() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "All";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Status values are Current = '1', Left = '2' and Web Active = '3'. Added in this order,
        /// the items sit at indexes 0 (All) to 3 (Web Active).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control33() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Current";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control34() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Left";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control35() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Web Active";
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four status items in index order. None is marked Selected, so rdoEmp starts
        /// with SelectedIndex -1 until the user or the server picks one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl0);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// Employee status selector, laid out horizontally with no cell padding or spacing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList @__BuildControlrdoEmp() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rdoEmp";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            // AutoPostBack posts the form as soon as the choice changes. Inside UpdatePanel1 this
            // is a partial postback that re-renders only the panel.
            @__ctrl.AutoPostBack = true;
            // The items are added before the handler is attached. Filling the list does not raise
            // SelectedIndexChanged, which comes only from posted selections.
            this.@__BuildControl__control31(@__ctrl.Items);
            // openEmployeeSearch reads hdnEmpStatus, not this list. The chosen status therefore
            // reaches the employee popup only as far as hdnEmpStatus holds it.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            #line 13532 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13532,710, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status row. hdnEmpStatus follows between table rows, and the next literal
        /// opens the employee row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    ");
            #line 14242 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 14242,128, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Status value that openEmployeeSearch sends as mStatus. Unlike the Hdn lookup fields it
        /// has no ValueChanged handler, so the server only reads its value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpStatus() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpStatus = @__ctrl;
            @__ctrl.ID = "hdnEmpStatus";
            #line 14370 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 14370,52, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the employee row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <tr>
                                        <td>
                                            ");
            #line 14422 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 14422,134, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the employee row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEmployee() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployee = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmployee";
            @__ctrl.Text = "Employee";
            #line 14556 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 14556,71, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            #line 14627 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 14627,139, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee box, read-only like the other lookup boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lEmp";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            #line 14766 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 14766,100, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee lookup: openEmployeeSearch with HdnEmp, the query Timesheet_Employee and the
        /// filter field hdnFilterCond. The literal then opens a three-column-wide cell with a
        /// nested table for the date range and the ordering rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openEmployeeSearch('HdnEmp','txtHFld','Timesheet_Employee','hdnFilterCond')"">
                                                <img id=""Img9"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                    width=""16"" height=""16"" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td colspan=""3"" style=""padding-left: 0px;"">
                                            <table>
                                                <tr>
                                                    <td style=""width: 120px; padding-left: 2px;"">
                                                        ");
            #line 14866 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 14866,954, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the start of the date range.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEffFromDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEffFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEffFromDate";
            @__ctrl.Text = "Effective From Date";
            #line 15820 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15820,85, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            #line 15905 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15905,175, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Effective From date box. Its ID is the one CalendarExtender2 targets and the one
        /// Validation checks by name, so renaming it breaks both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEffectiveFromDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEffectiveFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtEffectiveFromDate";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            // Nine characters fit the dd-MMM-yy pattern: 2 for the day, 1 dash, 3 for the month, 1
            // dash and 2 for the year make 9.
            @__ctrl.MaxLength = 9;
            #line 16080 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16080,175, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            #line 16255 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16255,58, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Pop-up calendar for txtEffectiveFromDate, written in dd-MMM-yy, the pattern named in the
        /// Validation error messages.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender @__BuildControlCalendarExtender2() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CalendarExtender2";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtEffectiveFromDate";
            @__ctrl.Format = "dd-MMM-yy";
            // The popup button, image1, is a plain HTML input in the next literal, not a server
            // control.
            @__ctrl.PopupButtonID = "image1";
            #line 16313 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16313,298, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The calendar button is an image input with the ID image1. Being plain markup, it has no
        /// server-side counterpart or handler. The literal then opens the cell for the To date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <input type=""image"" id=""image1"" src=""../../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px"" />
                                                    </td>
                                                    <td>
                                                        ");
            #line 16611 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16611,341, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the end of the date range. It shares one cell with its box, calendar and
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEffToDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEffToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEffToDate";
            @__ctrl.Text = "To Date";
            #line 16952 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16952,71, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between lblEffToDate and txtEffectiveToDate in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            #line 17023 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17023,58, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Effective To date box, the target of CalendarExtender3. Validation checks its format and
        /// that it is not earlier than the From date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEffectiveToDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEffectiveToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtEffectiveToDate";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 9;
            #line 17081 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17081,173, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            #line 17254 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17254,58, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar for txtEffectiveToDate, using image2 as its button and the same dd-MMM-yy
        /// format.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender @__BuildControlCalendarExtender3() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CalendarExtender3";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtEffectiveToDate";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "image2";
            #line 17312 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17312,296, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The image2 button for the To calendar. The literal then closes the date row and opens
        /// the Order By row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <input type=""image"" id=""image2"" src=""../../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px"" />
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style=""padding-left: 2px;"">
                                                        ");
            #line 17608 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17608,477, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the ordering row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Order By";
            #line 18085 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18085,66, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            #line 18151 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18151,175, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column chooser for ordering. It has no items in the markup, so it is empty until items
        /// are added at run time; while it has no items, its SelectedValue is the empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpOrderBy() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpOrderBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpOrderBy";
            #line 18326 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18326,126, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the ordering-column cell and opens the cell for the direction buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            #line 18452 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18452,175, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ascending is marked Selected, so rdbOrderBy starts with the value 'Asc'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control49() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "Asc";
            @__ctrl.Selected = true;
            @__ctrl.Text = "Ascending";
            return @__ctrl;
        }
        
        /// <summary>
        /// Descending carries the value 'Desc'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control50() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "Desc";
            @__ctrl.Text = "Descending";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two directions in order, at indexes 0 (Asc) and 1 (Desc).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl0);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Direction for the ordering chosen in drpOrderBy. It has no AutoPostBack, so it is read
        /// only when another control posts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList @__BuildControlrdbOrderBy() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdbOrderBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rdbOrderBy";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.@__BuildControl__control48(@__ctrl.Items);
            #line 18627 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18627,403, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the nested date and ordering table, then opens a three-column-wide row for the
        /// pending-records checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan=""3"">
                                            ");
            #line 19030 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19030,404, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter flag with no AutoPostBack or handler, so its state reaches the server only when
        /// another control, such as View, posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkPendingEntries() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkPendingEntries = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPendingEntries";
            @__ctrl.Text = "Show only pending records";
            #line 19434 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19434,87, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the button row: an empty first cell, then a cell with 10 pixels of top padding
        /// under the inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td></td>
                                        <td style=""padding-top: 10px;"">
                                            ");
            #line 19521 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19521,302, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the search; btnView_Click handles the postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnView() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnView";
            @__ctrl.Text = "View";
            // The click handler returns Validation(), so a false result cancels the submit in the
            // browser, and btnView_Click runs only after the client date checks pass.
            @__ctrl.OnClientClick = "return Validation();";
            // The server handler can assume the client checks ran, but it receives the same date
            // text whether or not the browser enforced them.
            @__ctrl.Click += new System.EventHandler(this.btnView_Click);
            #line 19823 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19823,115, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            #line 19938 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19938,46, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Reset has no OnClientClick, so it posts back even while the date boxes hold ill-formed
        /// text; btnReset_Click handles it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnReset() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnReset";
            @__ctrl.Text = "Reset";
            @__ctrl.Click += new System.EventHandler(this.btnReset_Click);
            #line 19984 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19984,81, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row and the filter view's table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td></td>
                                    </tr>
                                </table>
                            ");
            #line 20065 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20065,213, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// First View of MultiView1, the filter form, at index 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlfilterView() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.filterView = @__ctrl;
            @__ctrl.ID = "filterView";
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control12();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children are added in markup order, with literals and controls alternating. Each
            // literal opens or closes the table tags around the next control, so moving a single
            // call breaks the rendered table.
            @__parser.AddParsedSubObject(@__ctrl0);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControllTimeSheet();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.ImageButton @__ctrl10;
            @__ctrl10 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControllblGrade();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.TextBox @__ctrl18;
            @__ctrl18 = this.@__BuildControllGrade();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = this.@__BuildControllblBranch();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.TextBox @__ctrl26;
            @__ctrl26 = this.@__BuildControllBranch();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.Label @__ctrl30;
            @__ctrl30 = this.@__BuildControllblDepartment();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.TextBox @__ctrl34;
            @__ctrl34 = this.@__BuildControllDept();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.Label @__ctrl38;
            @__ctrl38 = this.@__BuildControllblDivision();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.TextBox @__ctrl42;
            @__ctrl42 = this.@__BuildControllDivision();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.Label @__ctrl46;
            @__ctrl46 = this.@__BuildControllblUnit();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.TextBox @__ctrl50;
            @__ctrl50 = this.@__BuildControllUnit();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.WebControls.Label @__ctrl54;
            @__ctrl54 = this.@__BuildControllblCategory();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.LiteralControl @__ctrl56;
            @__ctrl56 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.WebControls.TextBox @__ctrl58;
            @__ctrl58 = this.@__BuildControllCategory();
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.LiteralControl @__ctrl60;
            @__ctrl60 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl60);
            System.Web.UI.WebControls.Label @__ctrl62;
            @__ctrl62 = this.@__BuildControllblGroup();
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.LiteralControl @__ctrl64;
            @__ctrl64 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl64);
            System.Web.UI.WebControls.TextBox @__ctrl66;
            @__ctrl66 = this.@__BuildControllGroup();
            @__parser.AddParsedSubObject(@__ctrl66);
            System.Web.UI.LiteralControl @__ctrl68;
            @__ctrl68 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl68);
            System.Web.UI.WebControls.Label @__ctrl70;
            @__ctrl70 = this.@__BuildControllblEmployeeStatus();
            @__parser.AddParsedSubObject(@__ctrl70);
            System.Web.UI.LiteralControl @__ctrl72;
            @__ctrl72 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl72);
            System.Web.UI.WebControls.RadioButtonList @__ctrl74;
            @__ctrl74 = this.@__BuildControlrdoEmp();
            @__parser.AddParsedSubObject(@__ctrl74);
            System.Web.UI.LiteralControl @__ctrl76;
            @__ctrl76 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl76);
            System.Web.UI.WebControls.HiddenField @__ctrl78;
            @__ctrl78 = this.@__BuildControlhdnEmpStatus();
            @__parser.AddParsedSubObject(@__ctrl78);
            System.Web.UI.LiteralControl @__ctrl80;
            @__ctrl80 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl80);
            System.Web.UI.WebControls.Label @__ctrl82;
            @__ctrl82 = this.@__BuildControllblEmployee();
            @__parser.AddParsedSubObject(@__ctrl82);
            System.Web.UI.LiteralControl @__ctrl84;
            @__ctrl84 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl84);
            System.Web.UI.WebControls.TextBox @__ctrl86;
            @__ctrl86 = this.@__BuildControllEmp();
            @__parser.AddParsedSubObject(@__ctrl86);
            System.Web.UI.LiteralControl @__ctrl88;
            @__ctrl88 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl88);
            System.Web.UI.WebControls.Label @__ctrl90;
            @__ctrl90 = this.@__BuildControllblEffFromDate();
            @__parser.AddParsedSubObject(@__ctrl90);
            System.Web.UI.LiteralControl @__ctrl92;
            @__ctrl92 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl92);
            System.Web.UI.WebControls.TextBox @__ctrl94;
            @__ctrl94 = this.@__BuildControltxtEffectiveFromDate();
            @__parser.AddParsedSubObject(@__ctrl94);
            System.Web.UI.LiteralControl @__ctrl96;
            @__ctrl96 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl96);
            AjaxControlToolkit.CalendarExtender @__ctrl98;
            @__ctrl98 = this.@__BuildControlCalendarExtender2();
            @__parser.AddParsedSubObject(@__ctrl98);
            System.Web.UI.LiteralControl @__ctrl100;
            @__ctrl100 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl100);
            System.Web.UI.WebControls.Label @__ctrl102;
            @__ctrl102 = this.@__BuildControllblEffToDate();
            @__parser.AddParsedSubObject(@__ctrl102);
            System.Web.UI.LiteralControl @__ctrl104;
            @__ctrl104 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl104);
            System.Web.UI.WebControls.TextBox @__ctrl106;
            @__ctrl106 = this.@__BuildControltxtEffectiveToDate();
            @__parser.AddParsedSubObject(@__ctrl106);
            System.Web.UI.LiteralControl @__ctrl108;
            @__ctrl108 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl108);
            AjaxControlToolkit.CalendarExtender @__ctrl110;
            @__ctrl110 = this.@__BuildControlCalendarExtender3();
            @__parser.AddParsedSubObject(@__ctrl110);
            System.Web.UI.LiteralControl @__ctrl112;
            @__ctrl112 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl112);
            System.Web.UI.WebControls.Label @__ctrl114;
            @__ctrl114 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl114);
            System.Web.UI.LiteralControl @__ctrl116;
            @__ctrl116 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl116);
            System.Web.UI.WebControls.DropDownList @__ctrl118;
            @__ctrl118 = this.@__BuildControldrpOrderBy();
            @__parser.AddParsedSubObject(@__ctrl118);
            System.Web.UI.LiteralControl @__ctrl120;
            @__ctrl120 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl120);
            System.Web.UI.WebControls.RadioButtonList @__ctrl122;
            @__ctrl122 = this.@__BuildControlrdbOrderBy();
            @__parser.AddParsedSubObject(@__ctrl122);
            System.Web.UI.LiteralControl @__ctrl124;
            @__ctrl124 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl124);
            System.Web.UI.WebControls.CheckBox @__ctrl126;
            @__ctrl126 = this.@__BuildControlchkPendingEntries();
            @__parser.AddParsedSubObject(@__ctrl126);
            System.Web.UI.LiteralControl @__ctrl128;
            @__ctrl128 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl128);
            System.Web.UI.WebControls.Button @__ctrl130;
            @__ctrl130 = this.@__BuildControlbtnView();
            @__parser.AddParsedSubObject(@__ctrl130);
            System.Web.UI.LiteralControl @__ctrl132;
            @__ctrl132 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl132);
            System.Web.UI.WebControls.Button @__ctrl134;
            @__ctrl134 = this.@__BuildControlbtnReset();
            @__parser.AddParsedSubObject(@__ctrl134);
            System.Web.UI.LiteralControl @__ctrl136;
            @__ctrl136 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl136);
            #line 5422 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5422,14867, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            #line 20289 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20289,30, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the list view's full-width table. Its first cell holds the hidden note and the
        /// button row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <table class=""tableFullWidth"">
                                    <tr>
                                        <td class=""tdNoLeft"">
                                            ");
            #line 20358 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20358,215, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Note text shown with divNote. It states when the Copy Shift Out time button is disabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                <div class=""NoteHead"">
                                                    * Note:
                                                </div>
                                                <div class=""NoteBody"">
                                                    Copy Shift Out time where Out Time is not available button will be disabled if 'Show From Time/To Time while filling Time Sheet' setup is not opted.
                                                </div>
                                            ");
            #line 20622 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20622,565, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side div around the note.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivNote() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divNote = @__ctrl;
            @__ctrl.ID = "divNote";
            // With Visible false, neither the div nor its text is rendered until server code sets
            // Visible to true.
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control57();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl0);
            #line 20573 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20573,620, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Nested full-width table whose first cell holds the Copy and Back buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <table class=""tableFullWidth"">
                                                <tr>
                                                    <td>
                                                        ");
            #line 21193 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21193,246, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Button labelled as copying the shift out time into rows with no out time;
        /// btnCopyShiftOutTimetoBlankOutTime_Click handles it. The note ties its enabled state to
        /// the 'Show From Time/To Time' setup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCopyShiftOutTimetoBlankOutTime() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCopyShiftOutTimetoBlankOutTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCopyShiftOutTimetoBlankOutTime";
            @__ctrl.Text = "Copy Shift Out time where Out Time is not available";
            @__ctrl.Click += new System.EventHandler(this.btnCopyShiftOutTimetoBlankOutTime_Click);
            #line 21439 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21439,238, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Copy and Back buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            #line 21677 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21677,58, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Back to selection. btnBack_Click handles it, and returning to the filter form means
        /// changing MultiView1's active view on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnBack() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnBack";
            @__ctrl.Text = "Back to selection";
            @__ctrl.Click += new System.EventHandler(this.btnBack_Click);
            #line 21735 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21735,91, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button table with an empty right-aligned cell, then opens the row that holds
        /// the grid panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td class=""tdAlignRight tdNoRight""></td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            #line 21826 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21826,486, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens three nested divs, container-table100, wrap-table100 and table100, around the
        /// grid; __BuildControl__control123 closes them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                <div class=""container-table100"">
                                                    <div class=""wrap-table100"">
                                                        <div class=""table100 ver1 m-b-110"">
                                                            ");
            #line 22393 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 22393,318, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            @__ctrl.TemplateControl = this;
            #line 23788 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23788,78, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Header checkbox of the selection column. Created inside the header template, it has the
        /// ID chkAll within the grid and no page field, so code has to find it through the header
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control66() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The client onclick calls CheckUnCheck(this), which changes the row checkboxes in the
            // browser without a postback.
            @__ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this);");
            #line 23866 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23866,73, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
            #line 23939 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23939,74, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template for the selection column: whitespace, chkAll, whitespace. The template
        /// builder calls it each time the grid creates a header row, producing fresh controls each
        /// time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control64(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control65();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl0);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            @__ctrl.TemplateControl = this;
            #line 24118 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24118,78, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Row checkbox, built by the item template once for each data row, with the ID chkItem
        /// within its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control70() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkItem";
            // For a CheckBox, CssClass goes on the span that wraps the input. That is why the
            // script selects '.chkSelectChild :checkbox', the input inside the span, rather than
            // '.chkSelectChild' itself.
            @__ctrl.CssClass = "chkSelectChild";
            #line 24196 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24196,70, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
            #line 24266 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24266,74, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control68(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control69();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl0);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Selection column: a header template with chkAll and an item template with chkItem;
        /// neither has data bindings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control63() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // A plain CompiledTemplateBuilder is enough for the header, which binds no data.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control64));
            // A null extract method means the template offers no two-way binding. The grid does
            // not collect edited values from it, so code must read the template controls directly;
            // the other template columns are built the same way.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control68), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// BoundFields show a data column's value as text. If the bound data lacks a column named
        /// here, GridView throws an HttpException while binding, so the source must supply
        /// SheetMastId and each of the other bound names.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control72() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "SheetMastId";
            @__ctrl.HeaderText = "SheetMastId";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control73() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "SheetId";
            @__ctrl.HeaderText = "SheetId";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control74() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            // SrNo is shown as given; nothing here numbers the rows.
            @__ctrl.DataField = "SrNo";
            @__ctrl.HeaderText = "SrNo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control75() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "emp_code";
            @__ctrl.HeaderText = "emp_code";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control76() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ProjId";
            @__ctrl.HeaderText = "ProjId";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control77() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            // emp_T_code and emp_code are separate columns, at indexes 6 and 4.
            @__ctrl.DataField = "emp_T_code";
            @__ctrl.HeaderText = "emp_T_code";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control78() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "emp_name";
            @__ctrl.HeaderText = "emp_name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control79() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "SheetDesc";
            @__ctrl.HeaderText = "SheetDesc";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control80() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "GroupName";
            @__ctrl.HeaderText = "GroupName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control81() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            // EffectiveDt and ActualDt, at indexes 10 and 11, show the source values formatted
            // without a format string.
            @__ctrl.DataField = "EffectiveDt";
            @__ctrl.HeaderText = "EffectiveDt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control82() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ActualDt";
            @__ctrl.HeaderText = "ActualDt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            @__ctrl.TemplateControl = this;
            #line 26091 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26091,78, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// From time editor in each row, styled with the input100 class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control86() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFromTime";
            // MaxLength sets the browser's maxlength of 8 on the input.
            @__ctrl.MaxLength = 8;
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "input100";
            // Connects the per-control binding handler, which fills Text from the FromTime column
            // when the row is data-bound.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control86);
            @__ctrl.TextChanged += new System.EventHandler(this.TimeChange_TextChanged);
            #line 26169 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26169,264, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the row holding this box is data-bound. Eval reads FromTime from the data item
        /// being bound. Convert.ToString turns null or DBNull into an empty string and formats
        /// other values with the current culture, so a DateTime value follows that culture's
        /// patterns.
        /// </summary>
        public void @__DataBinding__control86(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            // The cast throws InvalidCastException if the binding container is not an
            // IDataItemContainer. A GridViewRow implements that interface, so inside the grid the
            // cast succeeds.
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // This is the text the user first sees. After a postback the posted text replaces it
            // unless the row is bound again.
            @__ctrl.Text = System.Convert.ToString(this.Eval("FromTime"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
            #line 26433 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26433,74, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control84(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control85();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl0);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// FromTime column at grid index 12: a TemplateField whose rows are built by
        /// __BuildControl__control84.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control83() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control84), null);
            @__ctrl.HeaderText = "FromTime";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            @__ctrl.TemplateControl = this;
            #line 26809 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26809,78, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// To time editor. It follows txtFromTime's rules, including eight characters, AutoPostBack
        /// and TimeChange_TextChanged, but is bound to ToTime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control91() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtToTime";
            @__ctrl.AutoPostBack = true;
            @__ctrl.MaxLength = 8;
            @__ctrl.CssClass = "input100";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control91);
            @__ctrl.TextChanged += new System.EventHandler(this.TimeChange_TextChanged);
            #line 26887 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26887,260, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills txtToTime from ToTime, with the same null and culture handling as the FromTime
        /// binder.
        /// </summary>
        public void @__DataBinding__control91(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("ToTime"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
            #line 27147 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27147,74, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control89(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control90();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl0);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control92();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control88() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control89), null);
            @__ctrl.HeaderText = "ToTime";
            return @__ctrl;
        }
        
        /// <summary>
        /// Shift in and out times, at indexes 14 and 15, are display-only bound columns. Editing a
        /// row changes FromTime or ToTime, not these.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control93() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "shiftIntime";
            @__ctrl.HeaderText = "shiftIntime";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control94() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "shiftOutTime";
            @__ctrl.HeaderText = "shiftOutTime";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            @__ctrl.TemplateControl = this;
            #line 27804 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27804,78, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Invoiceable choices: Yes has the value '1' and No has '0'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control100() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Yes";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control101() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "No";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control99(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control100();
            @__ctrl.Add(@__ctrl0);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control101();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Per-row Invoiceable dropdown with the two fixed items added before binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control98() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlInvoiceable";
            this.@__BuildControl__control99(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control98);
            #line 27882 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27882,447, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the row is bound and selects the dropdown item that matches the row's
        /// Invoiceable value.
        /// </summary>
        public void @__DataBinding__control98(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Setting Text on a DropDownList selects the item whose Value equals that string. An
            // integer 1 gives '1' and selects Yes. A Boolean true gives 'True', which matches
            // neither item.
            @__ctrl.Text = System.Convert.ToString(this.Eval("Invoiceable"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control102() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
            #line 28329 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 28329,74, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control96(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control97();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl0);
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control98();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control102();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control95() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control96), null);
            @__ctrl.HeaderText = "Invoiceable";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            @__ctrl.TemplateControl = this;
            #line 28709 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 28709,78, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Editable work hours with the CSS classes input100, text-right and Work-hrs. Like the
        /// time boxes, a change posts back to TimeChange_TextChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control106() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtworkHrs";
            @__ctrl.AutoPostBack = true;
            // Five characters allow a value such as '10.50' but not '100.50'.
            @__ctrl.MaxLength = 5;
            @__ctrl.CssClass = "input100 text-right Work-hrs";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control106);
            @__ctrl.TextChanged += new System.EventHandler(this.TimeChange_TextChanged);
            #line 28787 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 28787,363, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        public void @__DataBinding__control106(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("workHrs"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            @__ctrl.TemplateControl = this;
            #line 29150 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29150,78, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden copy of workHrs in the same cell. Both this field and txtworkHrs receive workHrs
        /// at binding time, so after the user edits the box the hidden field still holds the bound
        /// value, unless script changes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control108() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnWorkHrs";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control108);
            #line 29228 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29228,81, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Same conversion as the text binder; a null workHrs leaves Value empty.
        /// </summary>
        public void @__DataBinding__control108(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(this.Eval("workHrs"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
            #line 29309 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29309,74, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control104(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control105();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl0);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control106();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control107();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.HiddenField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control108();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control109();
            @__parser.AddParsedSubObject(@__ctrl8);
        }
        
        /// <summary>
        /// Work Hours column at index 17: txtworkHrs and hdnWorkHrs share one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control103() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control104), null);
            @__ctrl.HeaderText = "Work Hours";
            return @__ctrl;
        }
        
        /// <summary>
        /// DayFactor, TSRemark and HrEmp_code are read-only bound columns at indexes 18 to 20.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control110() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "DayFactor";
            @__ctrl.HeaderText = "DayFactor";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control111() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "TSRemark";
            @__ctrl.HeaderText = "TSRemark";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control112() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "HrEmp_code";
            @__ctrl.HeaderText = "HrEmp_code";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control115() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            @__ctrl.TemplateControl = this;
            #line 30223 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 30223,78, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// HR remark editor. It does not post back when changed, so its text reaches the server
        /// only when another control, such as Save, posts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control116() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtHrRemark";
            // The browser stops typing at 255 characters.
            @__ctrl.MaxLength = 255;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control116);
            #line 30301 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 30301,106, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills txtHrRemark from HrRemark; null or DBNull shows as an empty box.
        /// </summary>
        public void @__DataBinding__control116(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("HrRemark"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control117() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
            #line 30407 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 30407,74, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control114(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control115();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl0);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control116();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control117();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control113() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control114), null);
            @__ctrl.HeaderText = "HrRemark";
            return @__ctrl;
        }
        
        /// <summary>
        /// Defines the 22 grid columns. Their order is also their index in GridView1.Columns and in
        /// each row's Cells: 0 selection, 1 SheetMastId, 2 SheetId, 3 SrNo, 4 emp_code, 5 ProjId, 6
        /// emp_T_code, 7 emp_name, 8 SheetDesc, 9 GroupName, 10 EffectiveDt, 11 ActualDt, 12
        /// FromTime, 13 ToTime, 14 shiftIntime, 15 shiftOutTime, 16 Invoiceable, 17 Work Hours, 18
        /// DayFactor, 19 TSRemark, 20 HrEmp_code, 21 HrRemark. Inserting or moving a column shifts
        /// every later index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control62(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control63();
            @__ctrl.Add(@__ctrl0);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control72();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control73();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control74();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control75();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.BoundField @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control76();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.BoundField @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control77();
            @__ctrl.Add(@__ctrl12);
            System.Web.UI.WebControls.BoundField @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control78();
            @__ctrl.Add(@__ctrl14);
            System.Web.UI.WebControls.BoundField @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control79();
            @__ctrl.Add(@__ctrl16);
            System.Web.UI.WebControls.BoundField @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control80();
            @__ctrl.Add(@__ctrl18);
            System.Web.UI.WebControls.BoundField @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control81();
            @__ctrl.Add(@__ctrl20);
            System.Web.UI.WebControls.BoundField @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control82();
            @__ctrl.Add(@__ctrl22);
            System.Web.UI.WebControls.TemplateField @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control83();
            @__ctrl.Add(@__ctrl24);
            System.Web.UI.WebControls.TemplateField @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control88();
            @__ctrl.Add(@__ctrl26);
            System.Web.UI.WebControls.BoundField @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control93();
            @__ctrl.Add(@__ctrl28);
            System.Web.UI.WebControls.BoundField @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control94();
            @__ctrl.Add(@__ctrl30);
            System.Web.UI.WebControls.TemplateField @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control95();
            @__ctrl.Add(@__ctrl32);
            System.Web.UI.WebControls.TemplateField @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control103();
            @__ctrl.Add(@__ctrl34);
            System.Web.UI.WebControls.BoundField @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control110();
            @__ctrl.Add(@__ctrl36);
            System.Web.UI.WebControls.BoundField @__ctrl38;
            @__ctrl38 = this.@__BuildControl__control111();
            @__ctrl.Add(@__ctrl38);
            System.Web.UI.WebControls.BoundField @__ctrl40;
            @__ctrl40 = this.@__BuildControl__control112();
            @__ctrl.Add(@__ctrl40);
            System.Web.UI.WebControls.TemplateField @__ctrl42;
            @__ctrl42 = this.@__BuildControl__control113();
            @__ctrl.Add(@__ctrl42);
        }
        
        /// <summary>
        /// Footer row: white background with FromArgb(0, 0, 102), the colour #000066, for text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control118(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        /// <summary>
        /// Ordinary data rows take their look from the tablerow class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control119(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// A selected row uses SpineSelectorRowstyle. Nothing in this class sets SelectedIndex, so
        /// it applies only once the server selects a row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control120(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager row: left-aligned and white, with the Cust-Pager class and the same #000066 text
        /// as the footer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control121(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.CssClass = "Cust-Pager";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Header row: bold white text on the SpineTDLight class, 25 pixels high.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control122(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds the time-sheet grid and stores it in GridView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            // The tblGrid class is the selector the client dataTableinit function passes to
            // applyDataTable.
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // A table height of 1 pixel acts as a minimum; rows still grow to fit their content.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #c" +
                    "ccccc 1px solid; white-space: nowrap; border-bottom: #cccccc 1px solid");
            // With paging on and no data source control, GridView raises PageIndexChanging and
            // relies on the subscribed handler to set the new PageIndex and bind again; without a
            // handler it would throw.
            @__ctrl.AllowPaging = true;
            // Source columns not listed above stay out of the grid, so extra columns in the data
            // do not move the cell indexes.
            @__ctrl.AutoGenerateColumns = false;
            // The column list is built before the styles and events, so the grid has all 22 fields
            // before any binding can happen.
            this.@__BuildControl__control62(@__ctrl.Columns);
            this.@__BuildControl__control118(@__ctrl.FooterStyle);
            this.@__BuildControl__control119(@__ctrl.RowStyle);
            this.@__BuildControl__control120(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control121(@__ctrl.PagerStyle);
            this.@__BuildControl__control122(@__ctrl.HeaderStyle);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
            // RowDataBound fires after each row's templates have run their DataBinding handlers.
            // The handler therefore sees the text already placed in txtFromTime, txtToTime,
            // ddlInvoiceable and the other template controls.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            #line 22711 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 22711,8681, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three divs opened before the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control123() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </div>
                                                    </div>
                                                </div>
                                            ");
            #line 31392 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 31392,226, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel around the grid with the gridwidth1 class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlTSGrid() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlTSGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlTSGrid";
            // ScrollBars.Auto adds scrollbars only when the content overflows. With 22 columns and
            // the grid's white-space: nowrap, wide rows scroll inside the panel instead of
            // widening the page.
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.CssClass = "gridwidth1";
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control61();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl0);
            System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control123();
            @__parser.AddParsedSubObject(@__ctrl4);
            #line 22312 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 22312,9318, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the grid row and opens the action row, with 10 pixels of top padding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control124() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style=""padding-top: 10px;"">
                                            ");
            #line 31630 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 31630,251, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Save, Delete and Cancel act through their inherited click handlers. None has
        /// OnClientClick, so each posts back with no browser-side confirmation or validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            #line 31881 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 31881,78, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control125() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            #line 31959 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 31959,46, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete posts straight to btnDelete_Click, from the same action row as Save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnDelete() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnDelete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDelete";
            @__ctrl.Text = "Delete";
            @__ctrl.Click += new System.EventHandler(this.btnDelete_Click);
            #line 32005 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32005,84, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control126() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            #line 32089 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32089,46, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel posts to btnCancel_Click; like the other action buttons, it sits in listView, so
        /// it is rendered only while that view is active.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            #line 32135 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32135,84, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// A line break, then the tags that close the action row and the list view's table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control127() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <br />
                                        </td>
                                    </tr>
                                </table>
                            ");
            #line 32219 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32219,214, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second View of MultiView1, at index 1: the note, the Copy and Back buttons, the grid
        /// panel and the action row, added in markup order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControllistView() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.listView = @__ctrl;
            @__ctrl.ID = "listView";
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control56();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl0);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControldivNote();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControlbtnCopyShiftOutTimetoBlankOutTime();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Button @__ctrl10;
            @__ctrl10 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Panel @__ctrl14;
            @__ctrl14 = this.@__BuildControlpnlTSGrid();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control124();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Button @__ctrl18;
            @__ctrl18 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control125();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.Button @__ctrl22;
            @__ctrl22 = this.@__BuildControlbtnDelete();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control126();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.Button @__ctrl26;
            @__ctrl26 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control127();
            @__parser.AddParsedSubObject(@__ctrl28);
            #line 20319 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20319,12125, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after listView, dropped by MultiView like the other literals placed directly
        /// in it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control128() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            #line 32444 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32444,26, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Switches between filterView and listView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // ActiveViewIndex is never set here, so it keeps its default of -1 and neither view
            // renders until the server picks one. filterView is index 0 and listView index 1,
            // matching the order they are added.
            @__parser.AddParsedSubObject(@__ctrl0);
            System.Web.UI.WebControls.View @__ctrl2;
            @__ctrl2 = this.@__BuildControlfilterView();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.View @__ctrl6;
            @__ctrl6 = this.@__BuildControllistView();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control128();
            @__parser.AddParsedSubObject(@__ctrl8);
            #line 5346 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5346,27140, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the MultiView row and opens the spineTDFooter cell, which holds all the lookup
        /// hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control129() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td class=""spineTDFooter"">
                        ");
            @__ctrl.TemplateControl = this;
            #line 32486 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32486,146, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The lookup scripts write into this field's client element the client ID of the Hdn field
        /// a search is for. It sits outside MultiView1, so it is rendered and posted whichever view
        /// is active.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            #line 32632 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32632,47, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control130() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            #line 32679 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32679,26, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the time sheet chosen in the lookup. Being outside the MultiView, it keeps
        /// posting its value while listView is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnSheetMast() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnSheetMast = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnSheetMast";
            // ValueChanged fires on the postback where the posted value differs from the value in
            // view state, and runs HdnSheetMast_ValueChanged. Choosing the value already held
            // raises nothing.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnSheetMast_ValueChanged);
            #line 32705 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32705,95, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control131() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            #line 32800 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32800,26, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter text that the employee and time sheet lookups name as their filter field. It has
        /// no ValueChanged handler, so the server only reads and writes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFilterCond";
            #line 32826 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32826,53, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control132() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            #line 32879 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32879,26, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// HdnGrade through HdnEmp follow the HdnSheetMast pattern, each with its own ValueChanged
        /// handler. A HiddenField never posts the form itself, so a changed value is noticed only
        /// when some control posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGrade";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            #line 32905 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32905,87, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control133() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            #line 32992 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32992,26, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnBranch";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            #line 33018 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33018,89, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control134() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            #line 33107 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33107,26, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDept";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            #line 33133 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33133,85, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control135() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            #line 33218 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33218,26, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDivision() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDivision";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDivision_ValueChanged);
            #line 33244 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33244,93, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control136() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            #line 33337 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33337,26, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnUnit() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnUnit";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnUnit_ValueChanged);
            #line 33363 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33363,85, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control137() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            #line 33448 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33448,26, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnCategory";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCategory_ValueChanged);
            #line 33474 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33474,93, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control138() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            #line 33567 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33567,26, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGroup() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGroup";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGroup_ValueChanged);
            #line 33593 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33593,87, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control139() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            #line 33680 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33680,26, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee lookup result, the target named by openEmployeeSearch's first argument;
        /// HdnEmp_ValueChanged runs when its posted value changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnEmp";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            #line 33706 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33706,83, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control140() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            #line 33789 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33789,26, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Setting flag with no handler; the head script does not read it, so only server code uses
        /// its value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnTSShowEffectiveDate() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnTSShowEffectiveDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnTSShowEffectiveDate";
            #line 33815 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33815,62, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control141() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            #line 33877 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33877,26, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Flag named after the 'Show From Time/To Time while filling Time Sheet' option that the
        /// note beside the Copy button describes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnTSShowFrmTimeToTime() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnTSShowFrmTimeToTime = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnTSShowFrmTimeToTime";
            #line 33903 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33903,62, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the footer cell, its row and the outer table opened at the start of the panel
        /// template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control142() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
            </table>
        ");
            @__ctrl.TemplateControl = this;
            #line 33965 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33965,82, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of UpdatePanel1: the title, the two message labels, MultiView1 and the hidden
        /// fields, in markup order. Everything created here lives inside the panel, so by default
        /// postbacks from these controls are partial and re-render only this region.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl0);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl12);
            // MultiView1 sits between the message row and the footer cell of the outer table.
            System.Web.UI.WebControls.MultiView @__ctrl14;
            @__ctrl14 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control129();
            @__parser.AddParsedSubObject(@__ctrl16);
            // The hidden fields come after MultiView1 in the tree, so they are created after every
            // view control.
            System.Web.UI.WebControls.HiddenField @__ctrl18;
            @__ctrl18 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control130();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.HiddenField @__ctrl22;
            @__ctrl22 = this.@__BuildControlHdnSheetMast();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control131();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.HiddenField @__ctrl26;
            @__ctrl26 = this.@__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control132();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.HiddenField @__ctrl30;
            @__ctrl30 = this.@__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control133();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.HiddenField @__ctrl34;
            @__ctrl34 = this.@__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control134();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.HiddenField @__ctrl38;
            @__ctrl38 = this.@__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.@__BuildControl__control135();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.HiddenField @__ctrl42;
            @__ctrl42 = this.@__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.@__BuildControl__control136();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.HiddenField @__ctrl46;
            @__ctrl46 = this.@__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.@__BuildControl__control137();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.HiddenField @__ctrl50;
            @__ctrl50 = this.@__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.@__BuildControl__control138();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.WebControls.HiddenField @__ctrl54;
            @__ctrl54 = this.@__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.LiteralControl @__ctrl56;
            @__ctrl56 = this.@__BuildControl__control139();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.WebControls.HiddenField @__ctrl58;
            @__ctrl58 = this.@__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.LiteralControl @__ctrl60;
            @__ctrl60 = this.@__BuildControl__control140();
            @__parser.AddParsedSubObject(@__ctrl60);
            System.Web.UI.WebControls.HiddenField @__ctrl62;
            @__ctrl62 = this.@__BuildControlhdnTSShowEffectiveDate();
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.LiteralControl @__ctrl64;
            @__ctrl64 = this.@__BuildControl__control141();
            @__parser.AddParsedSubObject(@__ctrl64);
            System.Web.UI.WebControls.HiddenField @__ctrl66;
            @__ctrl66 = this.@__BuildControlhdnTSShowFrmTimeToTime();
            @__parser.AddParsedSubObject(@__ctrl66);
            System.Web.UI.LiteralControl @__ctrl68;
            @__ctrl68 = this.@__BuildControl__control142();
            @__parser.AddParsedSubObject(@__ctrl68);
        }
        
        /// <summary>
        /// Wraps the body in an UpdatePanel and stores it in UpdatePanel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The ContentTemplate builder calls __BuildControl__control6 when the panel creates
            // its content, so none of the inner controls or fields exists before that point.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel1";
            #line 4544 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4544,29545, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing newline after the panel in the body placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control143() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            @__ctrl.TemplateControl = this;
            #line 34089 "TSCloseEntry.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 34089,2, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Body placeholder content: whitespace, ScriptManager1, whitespace, UpdatePanel1 and a
        /// trailing newline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl0);
            // The manager is added ahead of the panel, which is the order an UpdatePanel needs to
            // find it.
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.UpdatePanel @__ctrl6;
            @__ctrl6 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control143();
            @__parser.AddParsedSubObject(@__ctrl8);
        }
        
        /// <summary>
        /// Sets page-level options and registers the two content templates. The page itself holds
        /// only whitespace literals, because a page with a master page supplies its markup through
        /// content templates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(atten_timesheet_tscloseentry_aspx @__ctrl) {
            @__ctrl.Title = "";
            // Master page for the layout. The HeadContentPlaceHolder and BodyContentPlaceHolder
            // names registered below must exist in it.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // Always encrypts this page's view state on every response, including the grid row
            // values GridView keeps there.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Restores the browser's scroll position after a full postback; partial postbacks
            // inside the UpdatePanel leave the page where it is.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Gives any override of InitializeCulture the chance to set the thread culture before
            // controls exist. The row binders format with CurrentCulture, so they follow whatever
            // it sets.
            this.InitializeCulture();
            // Registers the head template under HeadContentPlaceHolder; the master page
            // instantiates it in its placeholder of that name.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            // Registers the body template, which builds the ScriptManager and the UpdatePanel.
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace around the content blocks, the only direct children parsed into the page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// Called by the framework before Init. It builds the whole tree, then attaches the shared
        /// file dependencies and sets the page's request validation mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, so page services are in place before any control is
            // created.
            base.FrameworkInitialize();
            // Builds every control and assigns the inherited fields; handlers that run after this
            // can use them.
            this.@__BuildControlTree(this);
            // Uses the object prepared by the first constructor, the same object for every
            // instance.
            this.AddWrappedFileDependencies(atten_timesheet_tscloseentry_aspx.@__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Fixed number identifying this page type. The framework uses it in view-state validation,
        /// so view state from a page that answers with a different number is rejected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1999675804;
        }
        
        /// <summary>
        /// IHttpHandler entry point. It delegates to Page.ProcessRequest, which runs the page life
        /// cycle, including FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
