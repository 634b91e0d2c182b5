/*
 * Builds the control tree for an ASP.NET Web Forms content page that uses the MasterPg master page
 * and extends the LTACtrlSys code-behind class, then passes request handling to the base Page. The
 * constructor records this page's file dependencies once per type, and FrameworkInitialize calls
 * the tree builder. The builder fills the head placeholder with transition meta tags and a client
 * script block. It fills the body placeholder with a div that holds a ScriptManager, an
 * UpdatePanel and an UpdateProgress. Inside the panel, a MultiView switches between a selection
 * form of read-only filter boxes and an edit grid of employees with per-year checkboxes bound to
 * SqlDataSource1. Every builder also sends its control and a few fixed values to an optional Page
 * Inspector tracing helper, which is found by reflection and skipped when absent.
 */
using ASP;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.Profile;
using System.Web.Handlers;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;

#line 2 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
using System.Web.UI;

#line default
#line hidden

#line 3 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
using System.Web.UI.WebControls;

#line default
#line hidden

#line 4 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
using System.Web.UI.HtmlControls;

#line default
#line hidden

#line 5 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
using System.Web.UI.WebControls.WebParts;

#line default
#line hidden

#line 6 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"

#line default
#line hidden

#line 7 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
using System.Data.SqlClient;

#line default
#line hidden

#line 8 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"

#line default
#line hidden

#line 9 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
using System;

#line default
#line hidden

#line 10 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"

#line default
#line hidden
namespace ASP {
    #line 1 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
    // This is the concrete handler type the runtime creates for the page. It inherits from
    // LTACtrlSys the control fields it assigns and the event handlers it wires, such as
    // btnView_Click, GridView1_RowDataBound and the Hdn*_ValueChanged set. Implementing
    // IRequiresSessionState gives those handlers read and write access to session state for the
    // whole request.
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    
    #line default
    #line hidden
    
    public class ltactrlsys_aspx : global::LTACtrlSys, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// This flag is static, so one value is shared by every instance of the page in the
        /// application domain. The first constructor sets it, which means the dependency list is
        /// built once per type rather than once per request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// This field holds the wrapped form of the ten dependency paths. FrameworkInitialize
        /// passes it to AddWrappedFileDependencies on every request, so it must be filled before
        /// the first FrameworkInitialize call. Each constructor checks for that and fills it if
        /// needed, and the constructor always runs first.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// The constructor sets this page's app-relative path and builds the static dependency list
        /// on first construction only. It then raises the request's script timeout. The ten paths
        /// are the master page, this page and its code file, and three user controls each with its
        /// code file. A new dependency belongs in this array, and the array size must grow to
        /// match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ltactrlsys_aspx() {
            string[] dependencies;
            // The path is set on every instance, ahead of the static check. That way each page
            // object knows its own virtual path even when the shared dependency list already
            // exists.
            this.AppRelativeVirtualPath = "~/LTACtrlSys.aspx";
            // Only while the flag is still false does the list get built. Every later instance
            // skips straight to the timeout assignment below.
            if ((global::ASP.ltactrlsys_aspx.@__initialized == false)) {
                // The array is sized to exactly ten slots, indexed 0 to 9. Adding an eleventh path
                // without enlarging it would throw IndexOutOfRangeException in the constructor and
                // stop the page from loading.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/LTACtrlSys.aspx.cs";
                dependencies[2] = "~/LTACtrlSys.aspx";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies converts the virtual paths into the object that
                // AddWrappedFileDependencies later accepts. The result is stored in the static
                // field and reused by every request.
                global::ASP.ltactrlsys_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the list is stored. So a true flag always means
                // __fileDependencies has already been assigned.
                global::ASP.ltactrlsys_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds. At 30,000,000 seconds, about 347 days
            // (30,000,000 / 86,400 ≈ 347.2), long operations on this page are in practice never
            // cut off by the request timeout. The value is assigned on every construction, so it
            // applies to each request this instance serves.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// This builds the first literal of the head content: two meta tags that ask for a
        /// 0.5-second blend transition when the page is entered and left. Each call returns a new
        /// LiteralControl, and __BuildControlHeaderContent adds it to the head placeholder ahead of
        /// the script literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    ");
            
            #line 14 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            // Setting TemplateControl ties the literal to this page as its owning template. The
            // literal is added inside a master page placeholder rather than directly under the
            // page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // Every builder passes the same five-element shape to the tracing helper: the control,
            // a null, two integers and a flag. The values are fixed for each control and are
            // handed on unchanged as the helper's five arguments.
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    246,
                    151,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This looks up a public method by name on the trace-helper type, which is named by its
        /// assembly-qualified name. Type.GetType is called with throwOnError false, so an assembly
        /// that cannot be found yields null instead of an exception. The lookup runs once, from the
        /// static field initializer at the end of the class, and its result decides whether tracing
        /// happens at all.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.Visu" +
                    "alStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKe" +
                    "yToken=b03f5f7f11d50a3a", false, false);
            // This null check makes tracing optional. On a server without the tracing assembly,
            // helperType is null, the method returns null, and __PageInspector_SetTraceData then
            // does nothing.
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// This forwards one builder's trace array to the helper if the helper was found, and
        /// otherwise returns without effect, so every builder can call it unconditionally. Invoke
        /// gets a null target because the helper must be static. The object parameter is cast back
        /// to object[] so that its five elements become the call's separate arguments.
        /// </summary>
        private void @__PageInspector_SetTraceData(object parameters) {
            if ((global::ASP.ltactrlsys_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.ltactrlsys_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, (object[])parameters);
            }
        }
        
        /// <summary>
        /// This builds the second head literal: an include of navbar_files/SpineLapp.js, then an
        /// inline script block. Every function in that block looks up elements by a global parntId
        /// plus a server control ID, and several report through a messageMgr object. Both must
        /// exist on the page before the functions run. The server IDs the script names (lGrade,
        /// lColumn, GridView1, lblErrMsg2 and the hidden fields) must keep their current names or
        /// the lookups return null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // openSingleSearch and openMultiSearch first write parntId + ref into the hidden field
            // whose id is parntId + hdnfield. They then open GenericSerach.aspx or
            // GenericMultiSearch.aspx with CallFrom set to hdnQuery, in a 785 by 285 window named
            // Search. For example, openSingleSearch('HdnGrade','txtHFld','Grade') stores parntId +
            // 'HdnGrade' in txtHFld and opens GenericSerach.aspx?CallFrom=Grade. Because the
            // window name is fixed, a second search reloads the same popup instead of opening
            // another.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script type=""text/javascript"">
        function openMultiSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""GenericMultiSearch.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openSingleSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function OpenSingleSearchWithFilter(ref, hdnfield, hdnQuery, hdnFilter) {
            if (document.getElementById(parntId + hdnFilter).value == '') {
                //commented to add toaster on 03/12/2020 by Valnovia for PMS Task 328
                //document.getElementById(parntId + 'lblErrMsg1').innerHTML = '* Please select a Grade.';
                messageMgr.ShowError('* Please select a Grade.');
            }
            else {
                document.getElementById(parntId + hdnfield).value = parntId + ref;
                var datepopup = window.open(""GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            }
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function chkAllBox(chk, mgrid) {
            try {
                var grid = document.getElementById(parntId + mgrid);
                var gridLength = 0;

                gridLength = grid.rows.length;

                for (i = 1; i < gridLength; i++) {
                    if (grid.rows[i].cells[0].getElementsByTagName('input')[0].disabled == false) {
                        grid.rows[i].cells[0].getElementsByTagName('input')[0].checked = chk.checked;
                    }
                }
            }
            catch (ex)
            { }
        }

        function validatedata() {

            if (document.getElementById(parntId + 'lGrade').value == '') {
                //commented to add toaster on 03/12/2020 by Valnovia for PMS Task 328
                //document.getElementById(parntId + 'lblErrMsg1').innerHTML = '* Please select a Grade.';
                messageMgr.ShowError('* Please select a Grade.');
                return false;
            }

            if (document.getElementById(parntId + 'lColumn').value == '') {
                //commented to add toaster on 03/12/2020 by Valnovia for PMS Task 328
                //document.getElementById(parntId + 'lblErrMsg1').innerHTML = '* Please select Column.';
                messageMgr.ShowError('* Please select Column.');
                return false;
            }

            return true;
        }

        function validateRecordSelection() {
            try {
                var mGrid = document.getElementById(parntId + 'GridView1');
                var isChecked = false;

                for (i = 1; i < (mGrid.rows.length - 1); i++) {

                    if (mGrid.rows[i].cells[0].getElementsByTagName('input')[0].checked) {
                        isChecked = true;
                        break;
                    }
                }

                if (isChecked == false) {
                    //commented to add toaster on 03/12/2020 by Valnovia for PMS Task 328
                    //document.getElementById(parntId + 'lblErrMsg2').innerHTML = '* Please select a record.';
                    messageMgr.ShowInfo('Please select a record.');
                    return false;
                }
                else
                { return true; }
            } catch (e) {
                return false;
            }
        }

        // Only two checkbox is allowed for selection.(i.e two years can be selected at a time.)
        function validatechk(chk1, chk2, chk3, chk4, rowid) {

            try {
                var chkCount = 0;

                if (chk1.checked) { chkCount++; }
                if (chk2.checked) { chkCount++; }
                if (chk3.checked) { chkCount++; }
                if (chk4.checked) { chkCount++; }

                if (chkCount > 0)
                { document.getElementById(parntId + 'GridView1').rows[(rowid + 1)].getElementsByTagName('input')[0].checked = true; }

                if (chkCount > 2) {
                    document.getElementById(parntId + 'lblErrMsg2').innerHTML = '* Only two years can be selected at a time.';
                    document.getElementById(parntId + 'GridView1').rows[(rowid + 1)].style.backgroundColor = '#FFECEC';

                    document.getElementById(parntId + 'GridView1').rows[(rowid + 1)].getElementsByTagName('input')[0].checked = false;
                    document.getElementById(parntId + 'GridView1').rows[(rowid + 1)].cells[0].getElementsByTagName('input')[0].disabled = true;
                }
                else {
                    document.getElementById(parntId + 'lblErrMsg2').innerHTML = '';
                    document.getElementById(parntId + 'GridView1').rows[(rowid + 1)].style.backgroundColor = '';

                    document.getElementById(parntId + 'GridView1').rows[(rowid + 1)].cells[0].getElementsByTagName('input')[0].disabled = false;
                }
            } catch (e) {

            }
        }
    </script>
");
            
            #line 144 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    480,
                    5950,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This fills the container the master page supplies for HeadContentPlaceHolder. The meta
        /// literal goes in first and the script literal second, so in the rendered head the
        /// transition tags come before the script. The container arrives as a plain Control and is
        /// filled through IParserAccessor.AddParsedSubObject, the same path used for child markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser;
            // Control implements IParserAccessor explicitly, which is why the cast is needed
            // before AddParsedSubObject can be called. Every container builder in this class
            // follows the same cast-then-add pattern.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// This is the whitespace literal placed before the page container div in the body content.
        /// It affects only the spacing of the rendered HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            
            #line 152 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    6537,
                    6,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal that opens divPageContainer, ahead of the ScriptManager.
        /// It is the first child of the div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    6585,
                    10,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This creates the page's ScriptManager and stores it in the ScriptManager1 field.
        /// divPageContainer adds it ahead of UpdatePanel1 and UpdateProgress1. Both of those depend
        /// on a ScriptManager on the page for partial rendering and throw at run time without one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    6595,
                    84,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal between ScriptManager1 and UpdatePanel1 inside the
        /// container div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    6679,
                    10,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This opens the outer 750-pixel SpineTabBody table, its first row and a SpineTD cell.
        /// Label1 goes into that cell, and control9 closes it. The table's own closing tags come
        /// only in control115, at the end of the panel content. So every literal between them must
        /// stay in order for the HTML to nest correctly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"">
                    <tr>
                        <td class=""SpineTD"">
                            ");
            
            #line 179 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    6770,
                    194,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This creates the title label in the first row of the panel and stores it in the Label1
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            
            #line 180 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // ApplyStyleSheetSkin runs before ID and Text are set. The page's style-sheet theme
            // skin is applied first, and the explicit values set after it take precedence over any
            // skin value. The same order is used for every skinned control below.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "L.T.A. Control System";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    6964,
                    79,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This closes the title cell and row and opens the second row's cell, which will hold
        /// MultiView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
            
            #line 181 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    7043,
                    144,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// MultiView1 receives this whitespace literal before SelectView. MultiView accepts
        /// LiteralControl children from parsing without adding them as views, so only the two View
        /// controls count. That gives SelectView index 0 and EditView index 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    7233,
                    34,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This opens SelectView's form table with a two-column, 40-pixel message row. lblMsg1 and
        /// lblErrMsg1 share that single cell, separated by whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <table>
                                        <tr>
                                            <td colspan=""2"" style=""height: 40px"">
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    7308,
                    224,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the selection view's message label, coloured with RGB components 0, 102 and 153.
        /// It starts with no text, so it renders an empty span until code sets Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblMsg1";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(153)));
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    7532,
                    71,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal between the two message labels of the selection view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    7603,
                    50,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the selection view's red error label, which also starts empty. The client
        /// scripts show their selection errors through messageMgr instead of writing into this
        /// label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblErrMsg1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    7653,
                    70,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This closes the message row and opens the first field row, whose left cell holds the
        /// Block caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    7723,
                    244,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the caption for the Block drop-down. Of the three captions marked with an
        /// asterisk (Block, Grade, Column), the client check in validatedata covers Grade and
        /// Column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblBlock() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBlock = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblBlock";
            @__ctrl.Text = "Block *";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    7967,
                    67,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This closes the caption cell and opens the value cell of the same row. The same pattern
        /// repeats between every caption and its input below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    8034,
                    151,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// The Block drop-down is created empty, with no items and with AutoPostBack off. A change
        /// of selection therefore reaches the server only with the next postback from a button or
        /// another trigger.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpBlock() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpBlock = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "drpBlock";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    8185,
                    116,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This closes the Block row and opens the Grade row's caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    8301,
                    244,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the Grade caption. Its asterisk matches the check validatedata makes on the
        /// lGrade box before letting View post back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade *";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    8545,
                    67,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This opens the value cell of the Grade row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    8612,
                    151,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// lGrade is a 350-pixel read-only text box. For a ReadOnly TextBox, ASP.NET does not load
        /// the posted value into Text. Anything the browser writes into it therefore never reaches
        /// the server's Text, which keeps what server code last set, carried in view state.
        /// validatedata still reads the box's client value to test for empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lGrade";
            @__ctrl.CssClass = "input1";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    8763,
                    102,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This icon link runs openSingleSearch('HdnGrade','txtHFld','Grade'). That puts parntId +
        /// 'HdnGrade' into txtHFld and opens GenericSerach.aspx?CallFrom=Grade. Grade and Company
        /// use the single-value search; Branch through Group use the multi-value one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                <a href=""javascript:openSingleSearch('HdnGrade','txtHFld','Grade')"">
                                                    <img id=""Img2"" align=""middle"" border=""0"" src=""Images/emp1.gif"" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    8865,
                    535,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the Column caption. Its asterisk matches validatedata's second check, which runs
        /// only after the Grade box passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblColumn() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblColumn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblColumn";
            @__ctrl.Text = "Column *";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    9400,
                    69,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This opens the value cell of the Column row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    9469,
                    151,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// lColumn is read-only in the same way as lGrade. The server never takes its Text from the
        /// posted form, and validatedata checks only its client value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllColumn() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lColumn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lColumn";
            @__ctrl.CssClass = "input1";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    9620,
                    103,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// The Column link calls OpenSingleSearchWithFilter with HdnColumnFilterCond as the filter
        /// field. If that field's client value is empty, the script shows "* Please select a
        /// Grade." through messageMgr and opens nothing. Otherwise it opens
        /// GenericSerach.aspx?CallFrom=ColumnMasterFltrCond&amp;FilterCond= followed by that value.
        /// Because HdnColumnFilterCond starts as an empty string, the Column search stays blocked
        /// until that field gets a value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                <a href=""javascript:OpenSingleSearchWithFilter('HdnColumn','txtHFld','ColumnMasterFltrCond','HdnColumnFilterCond')"">
                                                    <img id=""Img9"" align=""middle"" border=""0"" src=""Images/emp1.gif"" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    9723,
                    583,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the Company caption. It carries no asterisk, and no client check reads the lComp
        /// box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblComp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblComp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblComp";
            @__ctrl.Text = "Company";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    10306,
                    66,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This opens the value cell of the Company row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    10372,
                    151,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// lComp is a read-only 350-pixel box, so as with lGrade, posted values are not loaded into
        /// its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllComp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lComp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lComp";
            @__ctrl.CssClass = "input1";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    10523,
                    101,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// The Company link uses the single-value search with CallFrom=user_info. It records
        /// parntId + 'HdnComp' in txtHFld as the field to fill.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                <a href=""javascript:openSingleSearch('HdnComp','txtHFld','user_info')"">
                                                    <img id=""Img8"" align=""middle"" border=""0"" src=""Images/emp1.gif"" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    10624,
                    538,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the Branch caption, unmarked and unchecked on the client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    11162,
                    67,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This opens the value cell of the Branch row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    11229,
                    151,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// lBranch sets the same properties as the other filter boxes, only in a different order.
        /// None of these assignments depends on another, so the order has no effect.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllBranch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lBranch";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    11380,
                    103,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// The Branch link calls openMultiSearch('HdnBranch','txtHFld','Branch'), opening
        /// GenericMultiSearch.aspx?CallFrom=Branch. The literal starts directly with "&lt;a", so
        /// the link renders right after the text box with no whitespace between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<a
                                                    href=""javascript:openMultiSearch('HdnBranch','txtHFld','Branch')"">
                                                    <img id=""Img1"" align=""middle"" border=""0"" src=""Images/emp1.gif"" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    11483,
                    539,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the Department caption. Its text box is named lDept and its hidden field
        /// HdnDept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    12022,
                    75,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This opens the value cell of the Department row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    12097,
                    151,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// lDept is a read-only box whose Text the server does not take from the posted form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDept";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    12248,
                    101,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// The Department link opens GenericMultiSearch.aspx?CallFrom=Department and records
        /// parntId + 'HdnDept' in txtHFld.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<a
                                                    href=""javascript:openMultiSearch('HdnDept','txtHFld','Department')"">
                                                    <img id=""Img3"" align=""middle"" border=""0"" src=""Images/emp1.gif"" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    12349,
                    541,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the Division caption, paired with lDivision and HdnDivision.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDivision() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    12890,
                    71,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This opens the value cell of the Division row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    12961,
                    151,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// lDivision is another read-only 350-pixel filter box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllDivision() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDivision";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    13112,
                    105,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// The Division link opens the multi-value search with CallFrom=Division and target
        /// HdnDivision.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<a
                                                    href=""javascript:openMultiSearch('HdnDivision','txtHFld','Division')"">
                                                    <img id=""Img4"" align=""middle"" border=""0"" src=""Images/emp1.gif"" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    13217,
                    543,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the Unit caption, paired with lUnit and HdnUnit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    13760,
                    63,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This opens the value cell of the Unit row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    13823,
                    151,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// lUnit is another read-only filter box. The server does not update its Text from posted
        /// data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lUnit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    13974,
                    101,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// The Unit link opens the multi-value search with CallFrom=Unit and target HdnUnit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<a
                                                    href=""javascript:openMultiSearch('HdnUnit','txtHFld','Unit')"">
                                                    <img id=""Img5"" align=""middle"" border=""0"" src=""Images/emp1.gif"" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    14075,
                    535,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the Category caption, paired with lCategory and HdnCategory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    14610,
                    71,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This opens the value cell of the Category row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    14681,
                    151,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// lCategory is another read-only 350-pixel filter box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lCategory";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    14832,
                    105,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// The Category link opens the multi-value search with CallFrom=Category and target
        /// HdnCategory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<a
                                                    href=""javascript:openMultiSearch('HdnCategory','txtHFld','Category')"">
                                                    <img id=""Img6"" align=""middle"" border=""0"" src=""Images/emp1.gif"" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    14937,
                    543,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the Group caption, paired with lGroup and HdnGroup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    15480,
                    65,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This opens the value cell of the Group row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    15545,
                    151,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// lGroup is another read-only filter box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGroup";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    15696,
                    102,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// The Group link opens the multi-value search with CallFrom=Group and target HdnGroup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<a
                                                    href=""javascript:openMultiSearch('HdnGroup','txtHFld','Group')"">
                                                    <img id=""Img7"" align=""middle"" border=""0"" src=""Images/emp1.gif"" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    15798,
                    537,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the Employee caption, the last of the ten filter fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEmployee() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployee = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblEmployee";
            @__ctrl.Text = "Employee";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    16335,
                    71,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This opens the value cell of the Employee row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    16406,
                    151,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// lEmp is read-only like the other filter boxes, so a value shown in it on the client is
        /// not loaded into its Text on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lEmp";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    16557,
                    100,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This opens an anchor that runs openEmployeeSearch. Its closing tag comes in control36,
        /// after imgEmp, so the link wraps the server image. The script adds &amp;FilterCond= and
        /// hdnFilterCond's client value to GenericMultiSearch.aspx?CallFrom=Employee. Unlike the
        /// Column search, it opens even when that value is empty, and then sends FilterCond= with
        /// nothing after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<a
                                                    href=""javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')"">
                                                    ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    16657,
                    194,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// The other nine search icons are plain HTML inside literals. This one is a server
        /// HtmlImage stored in imgEmp, so server code can change or hide it. Align middle, border 0
        /// and the emp1.gif source match the literal icons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlimgEmp() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.imgEmp = @__ctrl;
            @__ctrl.ID = "imgEmp";
            @__ctrl.Align = "middle";
            @__ctrl.Border = 0;
            @__ctrl.Src = "Images/emp1.gif";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    16851,
                    82,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This closes the Employee link, cell and row. It then adds a 2-pixel spacer row and opens
        /// the button row: an empty left cell and a right cell for View and Clear Selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan=""2"" style=""height: 2px"">
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                &nbsp;
                                            </td>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    16933,
                    681,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// The View button runs validatedata on the client before posting back to btnView_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnView() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnView";
            @__ctrl.Text = "View";
            // validatedata returns false when the client value of parntId + 'lGrade' or parntId +
            // 'lColumn' is empty, and returning false cancels the postback. Grade is tested first.
            // With both boxes empty, only "* Please select a Grade." appears; fixing Grade then
            // reveals "* Please select Column.". btnView_Click runs only when both boxes hold text
            // on the client.
            @__ctrl.OnClientClick = "return validatedata()";
            @__ctrl.Click += new System.EventHandler(this.btnView_Click);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    17614,
                    169,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal between the View and Clear Selection buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    17783,
                    50,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Clear Selection has no client check. Every click posts back and raises btnClear_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnClear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnClear";
            @__ctrl.Text = "Clear Selection";
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    17833,
                    91,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This closes the button cell, row and SelectView's form table. It is the last child of
        /// the selection view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    17924,
                    178,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// SelectView gets 55 children that alternate literal markup with server controls. The
        /// literals carry opening and closing tags that span their neighbours, so the order of the
        /// AddParsedSubObject calls is the order of the HTML. After the message row and the Block
        /// drop-down, the same caption, literal, read-only box, search-link group repeats for ten
        /// fields from Grade to Employee, followed by the two buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlSelectView() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.SelectView = @__ctrl;
            @__ctrl.ID = "SelectView";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblMsg1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblErrMsg1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblBlock();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.DropDownList @__ctrl8;
            @__ctrl8 = this.@__BuildControldrpBlock();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblGrade();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.TextBox @__ctrl12;
            @__ctrl12 = this.@__BuildControllGrade();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControllblColumn();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.TextBox @__ctrl16;
            @__ctrl16 = this.@__BuildControllColumn();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.@__BuildControllblComp();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.TextBox @__ctrl20;
            @__ctrl20 = this.@__BuildControllComp();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = this.@__BuildControllblBranch();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.TextBox @__ctrl24;
            @__ctrl24 = this.@__BuildControllBranch();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.Label @__ctrl26;
            @__ctrl26 = this.@__BuildControllblDepartment();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.TextBox @__ctrl28;
            @__ctrl28 = this.@__BuildControllDept();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.Label @__ctrl30;
            @__ctrl30 = this.@__BuildControllblDivision();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.TextBox @__ctrl32;
            @__ctrl32 = this.@__BuildControllDivision();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.Label @__ctrl34;
            @__ctrl34 = this.@__BuildControllblUnit();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.TextBox @__ctrl36;
            @__ctrl36 = this.@__BuildControllUnit();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.WebControls.Label @__ctrl38;
            @__ctrl38 = this.@__BuildControllblCategory();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.WebControls.TextBox @__ctrl40;
            @__ctrl40 = this.@__BuildControllCategory();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl41;
            @__ctrl41 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.WebControls.Label @__ctrl42;
            @__ctrl42 = this.@__BuildControllblGroup();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.LiteralControl @__ctrl43;
            @__ctrl43 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.WebControls.TextBox @__ctrl44;
            @__ctrl44 = this.@__BuildControllGroup();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.LiteralControl @__ctrl45;
            @__ctrl45 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.WebControls.Label @__ctrl46;
            @__ctrl46 = this.@__BuildControllblEmployee();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.LiteralControl @__ctrl47;
            @__ctrl47 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.WebControls.TextBox @__ctrl48;
            @__ctrl48 = this.@__BuildControllEmp();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.LiteralControl @__ctrl49;
            @__ctrl49 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.HtmlControls.HtmlImage @__ctrl50;
            @__ctrl50 = this.@__BuildControlimgEmp();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.LiteralControl @__ctrl51;
            @__ctrl51 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.WebControls.Button @__ctrl52;
            @__ctrl52 = this.@__BuildControlbtnView();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.LiteralControl @__ctrl53;
            @__ctrl53 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.WebControls.Button @__ctrl54;
            @__ctrl54 = this.@__BuildControlbtnClear();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.LiteralControl @__ctrl55;
            @__ctrl55 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl55);
            // The view sends its own trace entry after all its children are added. Its integers
            // differ from those of its children.
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    7267,
                    10846,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal between SelectView and EditView inside MultiView1. Like
        /// control10, it is not counted as a view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    18113,
                    34,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This opens EditView's full-width table and a nested header table. The nested table's
        /// left cell holds lblMsg2 and lblErrMsg2, and control42 switches to the right cell for
        /// btnBack.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <table width=""100%"" border=""0"" cellpadding=""0"" cellspacing=""0"">
                                        <tr>
                                            <td style=""height: 40px"">
                                                <table width=""100%"" border=""0"" cellpadding=""0"" cellspacing=""0"">
                                                    <tr>
                                                        <td align=""left"">
                                                            ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    18186,
                    526,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the edit view's message label, coloured with RGB 0, 102 and 153 like lblMsg1. It
        /// starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblMsg2";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(153)));
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    18712,
                    71,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal between the two message labels of the edit view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    18783,
                    62,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// lblErrMsg2 is the red error label of the edit view. validatechk writes "* Only two years
        /// can be selected at a time." into the element parntId + 'lblErrMsg2' and clears it when
        /// the count is 2 or fewer. Text written by script is not posted back, because a label is
        /// not a form field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblErrMsg2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    18845,
                    70,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This closes the message cell and opens a right-aligned cell with 6 pixels of right
        /// padding for the Back button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td align=""right"" style=""padding-right: 6px"">
                                                            ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    18915,
                    228,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Back to selection posts back to btnBack_Click with no client check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnBack() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnBack";
            @__ctrl.Text = "Back to selection";
            @__ctrl.Click += new System.EventHandler(this.btnBack_Click);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    19143,
                    91,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This closes the header row and its nested table, leaving the outer edit table open for
        /// the info box row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    19234,
                    320,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This opens a 730-pixel bordered info box. Its first row starts with a bold "Grade :"
        /// caption, and lblDispGrade follows it in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <tr>
                                            <td>
                                                <table style=""background-color: #F8F8F8; border-bottom-width: thin; border-bottom-style: solid;
                                                    border-bottom-color: #E9E9E9; border-left-width: thin; border-left-style: solid;
                                                    border-left-color: #E9E9E9; border-right-width: thin; border-right-style: solid;
                                                    border-right-color: #E9E9E9; border-top-width: thin; border-top-style: solid;
                                                    border-top-color: #E9E9E9;"" width=""730px"">
                                                    <tr>
                                                        <td align=""left"" style=""white-space: nowrap; background-color: #FFFFF2; height: 22px;
                                                            border-bottom-width: thin; border-bottom-style: solid; border-bottom-color: #E9E9E9""
                                                            colspan=""2"">
                                                            <b>Grade :</b>
                                                            ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    20412,
                    1295,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// lblDispGrade shows the selected grade in the info box. Its font is 10 points, built as a
        /// FontUnit around a point-typed Unit. It starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDispGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblDispGrade";
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Point));
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    21707,
                    73,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This puts the "| Column :" caption between the two display labels in the same header
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            <b>| Column :</b>
                                                            ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    21780,
                    141,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// lblDispColumn shows the selected column in the info box, at the same 10-point size, and
        /// starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDispColumn() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispColumn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblDispColumn";
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Point));
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    21921,
                    74,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This closes the header row and adds three note rows. The second note allows any two
        /// years, which matches validatechk's limit of two checked year boxes per row. A 10-pixel
        /// spacer follows, then the cell that will hold GridView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td colspan=""2"" style=""white-space: nowrap; background-color: #F6F6F6"">
                                                            <b>Note *</b>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <img src=""images/ico_right_arrow_20.gif"" />
                                                        </td>
                                                        <td style=""border-bottom-width: thin; border-bottom-style: solid; border-bottom-color: #F3F3F3;"">
                                                            <span>Years selection will be considered as Exempted. </span>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <img src=""images/ico_right_arrow_20.gif"" />
                                                        </td>
                                                        <td style=""border-bottom-width: thin; border-bottom-style: solid; border-bottom-color: #F3F3F3;"">
                                                            <span>Any two years will be allowed for selection to mark as exempted.</span>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <img src=""images/ico_right_arrow_20.gif"" />
                                                        </td>
                                                        <td>
                                                            <span>Once form16 is generated user will not be allow to change the selection for the
                                                                year.
                                                                <br />
                                                                (e.g. if user generate form16 for F.Y. 2009-10 then year 2009 will be blocked)</span>
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style=""height: 10px"">
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    21995,
                    3328,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal that starts the selection column's item template, before
        /// chkItem.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
            #line 358 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    26318,
                    66,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// chkItem is built anew each time the item template is instantiated, once per data row. It
        /// is not stored in a page field, and each GridViewRow is a naming container, so the
        /// repeated ID still renders unique client ids. chkAllBox and validateRecordSelection both
        /// read the first input in a row's first cell, so this box must stay the first input of
        /// column 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control51() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 359 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkItem";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    26384,
                    44,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal that ends the selection column's item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
            #line 362 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    26428,
                    62,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the item-template build method for the selection column. It receives the row's
        /// cell container and adds whitespace, chkItem and whitespace in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control49(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control50();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// This is the whitespace literal that starts the selection column's header template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
            #line 365 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    26583,
                    66,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// chkAll is the header checkbox of the selection column. It is built once for the header
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control55() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 366 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // chkAll's onclick calls chkAllBox(this, 'GridView1'). That loop starts at row 1,
            // skipping the header, and sets each enabled first checkbox to chkAll's state; boxes
            // left disabled by validatechk keep their value. A row whose first cell has no input
            // makes the lookup throw, and the empty catch ends the loop there. Only rows on the
            // rendered page, at most 25, are affected.
            @__ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "chkAllBox(this, \'GridView1\')");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    26649,
                    82,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal that ends the selection column's header template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
            #line 369 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    26731,
                    62,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the header-template build method for the selection column. It adds whitespace,
        /// chkAll and whitespace to the header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control53(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control54();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// This builds column 0, the selection column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control48() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // The item template uses CompiledBindableTemplateBuilder with a null extract method,
            // so no two-way bound values are read back from the row.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control49), null);
            // The header template uses a plain CompiledTemplateBuilder, because the header has
            // nothing to bind.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control53));
            return @__ctrl;
        }
        
        /// <summary>
        /// This is column 1. HeaderText equals the data field name, so the header shows the raw
        /// name emp_code. The data source must return a column with that name; BoundField throws
        /// during binding when the field is not found.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control57() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "emp_code";
            @__ctrl.HeaderText = "emp_code";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is column 2, bound to emp_t_code. The same field-name rule as emp_code applies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control58() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "emp_t_code";
            @__ctrl.HeaderText = "emp_t_code";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is column 3, bound to emp_name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control59() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "emp_name";
            @__ctrl.HeaderText = "emp_name";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is column 4, the first year column, bound to Year1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control60() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Year1";
            @__ctrl.HeaderText = "Year1";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal that starts the chkYear1 item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
            #line 395 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    27537,
                    66,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// chkYear1 is the first of four per-row year boxes, and like chkItem it is built once per
        /// row. validatechk(chk1, chk2, chk3, chk4, rowid) counts the checked ones. Any count above
        /// 0 ticks the row's box, which lives at rows[rowid + 1] because row 0 is the header. A
        /// count of 3 then shows the error, shades the row #FFECEC, and unchecks and disables that
        /// box. A count of 2 or fewer clears the error and shading and enables it again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control64() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 396 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkYear1";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    27603,
                    45,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal that ends the chkYear1 item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
            #line 399 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    27648,
                    62,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the item-template build method for the chkYear1 column: whitespace, checkbox,
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control62(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control63();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// This is column 5. It has no header template, so the header cell shows the plain
        /// HeaderText "chkYear1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control61() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control62), null);
            @__ctrl.HeaderText = "chkYear1";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is column 6, bound to Amount1, for the first year.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control66() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Amount1";
            @__ctrl.HeaderText = "Amount1";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is column 7, bound to Form161. It closes the first year's group of four columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control67() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Form161";
            @__ctrl.HeaderText = "Form161";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is column 8, the start of the second year's group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control68() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Year2";
            @__ctrl.HeaderText = "Year2";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal that starts the chkYear2 item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
            #line 416 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    28325,
                    66,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// chkYear2 is the second year box in each row, counted by validatechk together with the
        /// other three.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control72() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 417 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkYear2";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    28391,
                    45,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal that ends the chkYear2 item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
            #line 420 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    28436,
                    62,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the item-template build method for the chkYear2 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control70(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control71();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// This is column 9, with header text "chkYear2" and a per-row year box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control69() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control70), null);
            @__ctrl.HeaderText = "chkYear2";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is column 10, bound to Amount2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control74() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Amount2";
            @__ctrl.HeaderText = "Amount2";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is column 11, bound to Form162, which ends the second year's group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control75() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Form162";
            @__ctrl.HeaderText = "Form162";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is column 12, the start of the third year's group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control76() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Year3";
            @__ctrl.HeaderText = "Year3";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal that starts the chkYear3 item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
            #line 437 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    29113,
                    66,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// chkYear3 is the third year box in each row. Ticking it as a third box pushes
        /// validatechk's count to 3 and locks the row's selection box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control80() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 438 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkYear3";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    29179,
                    45,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal that ends the chkYear3 item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
            #line 441 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    29224,
                    62,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the item-template build method for the chkYear3 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control78(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control79();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// This is column 13, with header text "chkYear3".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control77() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control78), null);
            @__ctrl.HeaderText = "chkYear3";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is column 14, bound to Amount3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control82() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Amount3";
            @__ctrl.HeaderText = "Amount3";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is column 15, bound to Form163.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control83() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Form163";
            @__ctrl.HeaderText = "Form163";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is column 16, the start of the fourth and last year's group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control84() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Year4";
            @__ctrl.HeaderText = "Year4";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal that starts the chkYear4 item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
            #line 458 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    29901,
                    66,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// chkYear4 is the fourth year box in each row, the last of the four counted by
        /// validatechk.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control88() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 459 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkYear4";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    29967,
                    45,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal that ends the chkYear4 item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
            #line 462 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    30012,
                    62,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the item-template build method for the chkYear4 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control86(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control87();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// This is column 17, with header text "chkYear4".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control85() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control86), null);
            @__ctrl.HeaderText = "chkYear4";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is column 18, bound to Amount4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control90() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Amount4";
            @__ctrl.HeaderText = "Amount4";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is column 19, bound to Form164, the last column of the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control91() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Form164";
            @__ctrl.HeaderText = "Form164";
            return @__ctrl;
        }
        
        /// <summary>
        /// This adds the grid's 20 columns in order. Index 0 is the selection template, then
        /// emp_code, emp_t_code and emp_name at 1 to 3. Each year n from 1 to 4 fills indexes 4n to
        /// 4n+3 with Year n, the chkYear n template, Amount n and Form16 n. For year 3 that gives
        /// Year3 at 12, chkYear3 at 13, Amount3 at 14 and Form163 at 15. Inserting or removing a
        /// column shifts every later index and every cell position.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control59();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control60();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.TemplateField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control61();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control66();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control67();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.BoundField @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control68();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.TemplateField @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control69();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.BoundField @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control74();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.BoundField @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control75();
            @__ctrl.Add(@__ctrl12);
            System.Web.UI.WebControls.BoundField @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control76();
            @__ctrl.Add(@__ctrl13);
            System.Web.UI.WebControls.TemplateField @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control77();
            @__ctrl.Add(@__ctrl14);
            System.Web.UI.WebControls.BoundField @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control82();
            @__ctrl.Add(@__ctrl15);
            System.Web.UI.WebControls.BoundField @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control83();
            @__ctrl.Add(@__ctrl16);
            System.Web.UI.WebControls.BoundField @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control84();
            @__ctrl.Add(@__ctrl17);
            System.Web.UI.WebControls.TemplateField @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control85();
            @__ctrl.Add(@__ctrl18);
            System.Web.UI.WebControls.BoundField @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control90();
            @__ctrl.Add(@__ctrl19);
            System.Web.UI.WebControls.BoundField @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control91();
            @__ctrl.Add(@__ctrl20);
        }
        
        /// <summary>
        /// This sets the footer style: a white background and text in RGB 0, 0, 102.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control92(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
        }
        
        /// <summary>
        /// This sets the data row style: text in RGB 0, 0, 102, with no background set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control93(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
        }
        
        /// <summary>
        /// This sets the selected row style: a background of RGB 216, 232, 252, with bold white
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control94(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(216)), ((int)(232)), ((int)(252)));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// This sets the pager style: a white background, text in RGB 0, 0, 102, and left
        /// alignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control95(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// This sets the header style: the SpineTDLight CSS class, bold white text and a 25-pixel
        /// row height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control96(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// This builds the employee grid of the edit view and stores it in GridView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "GridView1";
            @__ctrl.BackColor = System.Drawing.Color.White;
            // The border colour of RGB 204, 204, 204 is the same colour as the #cccccc in the
            // style attribute below, since 204 is CC in hexadecimal.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid;\r\n                                                    border-top: #cccccc " +
                    "1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            // A 1-pixel height only sets a minimum. The rendered table grows to fit its rows.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(730D, System.Web.UI.WebControls.UnitType.Pixel);
            // With automatic columns turned off, only the 20 declared columns appear. Any other
            // columns the data returns are not shown.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.AllowPaging = true;
            // With paging on and 25 rows per page, 60 rows become three pages of 25, 25 and 10
            // rows, with PageIndex 0 to 2. A pager row appears at the bottom only when there is
            // more than one page.
            @__ctrl.PageSize = 25;
            // Because the grid names its data source by ID, it binds itself to SqlDataSource1
            // whenever binding is required, for example before rendering on the first request or
            // after the page index changes.
            @__ctrl.DataSourceID = "SqlDataSource1";
            // The build methods receive the grid's own Columns collection and style objects and
            // fill them in place.
            this.@__BuildControl__control47(@__ctrl.Columns);
            this.@__BuildControl__control92(@__ctrl.FooterStyle);
            this.@__BuildControl__control93(@__ctrl.RowStyle);
            this.@__BuildControl__control94(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control95(@__ctrl.PagerStyle);
            this.@__BuildControl__control96(@__ctrl.HeaderStyle);
            // RowDataBound fires once for each row as it is bound, including header and footer
            // rows. DataBound fires after the whole grid is bound. PageIndexChanged fires after a
            // pager click has changed the page.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    25323,
                    5800,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal between GridView1 and SqlDataSource1 in the grid's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    31123,
                    50,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This builder sets only the data source's ID. The command and connection that GridView1
        /// reads through it are not set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    31173,
                    74,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This closes the grid cell and row, adds a 10-pixel spacer row, and opens the cell for
        /// Save and Cancel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control98() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style=""height: 10px"">
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    31247,
                    459,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Save runs validateRecordSelection on the client before posting back to btnSave_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            // validateRecordSelection checks rows 1 through rows.length - 2 of GridView1 and
            // returns true at the first row whose first input is checked. If none is checked, it
            // shows "Please select a record." through messageMgr and returns false, which cancels
            // the postback. An exception also returns false. For example, a table of a header, 25
            // data rows and a pager row has 27 rows, so rows 1 to 25 are checked.
            @__ctrl.OnClientClick = "return validateRecordSelection()";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    31706,
                    180,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal between the Save and Cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control99() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    31886,
                    50,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel has no client check and always posts back to btnCancel_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    31936,
                    84,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This closes the button cell, row and the outer edit table. It is the last child of
        /// EditView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    32020,
                    178,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// EditView gets 20 children in HTML order: the header table with messages and Back, the
        /// info box with the two display labels and notes, GridView1, SqlDataSource1, and the Save
        /// and Cancel buttons. SqlDataSource1 comes after the grid, but the grid finds it by ID, so
        /// its position does not matter while both stay in the same naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlEditView() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.EditView = @__ctrl;
            @__ctrl.ID = "EditView";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control40();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblMsg2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblErrMsg2();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControllblDispGrade();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.@__BuildControllblDispColumn();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.GridView @__ctrl13;
            @__ctrl13 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control97();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.SqlDataSource @__ctrl15;
            @__ctrl15 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control98();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Button @__ctrl17;
            @__ctrl17 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control99();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.Button @__ctrl19;
            @__ctrl19 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control100();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    18147,
                    14062,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal after EditView that closes MultiView1's children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control101() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    32209,
                    30,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// MultiView1 holds SelectView at index 0 and EditView at index 1. No ActiveViewIndex is
        /// set here, and the default of -1 renders neither view until one is chosen. Only the
        /// active view renders, but the controls in the inactive view are still built, so fields
        /// such as GridView1 are not null while SelectView is showing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            
            #line 176 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "MultiView1";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.View @__ctrl2;
            @__ctrl2 = this.@__BuildControlSelectView();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.View @__ctrl4;
            @__ctrl4 = this.@__BuildControlEditView();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control101();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    7187,
                    25068,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This closes the cell and row holding MultiView1 and opens the cell that holds the hidden
        /// fields. Because those fields sit outside the MultiView, they render whichever view is
        /// active.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control102() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
            
            #line 573 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    32255,
                    144,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// The search scripts store the client id of the field a popup should fill here, such as
        /// parntId + 'HdnBranch', before opening the popup. This field has no change handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            
            #line 575 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "txtHFld";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    32399,
                    47,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control103() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            
            #line 576 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    32446,
                    30,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// openEmployeeSearch sends this field's client value as FilterCond. It starts empty and
        /// has no change handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            
            #line 578 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "hdnFilterCond";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    32476,
                    53,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            
            #line 579 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    32529,
                    30,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// The HdnGrade hidden field is created here and stored in the HdnGrade field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            
            #line 580 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "HdnGrade";
            // HiddenField raises ValueChanged on a postback when the posted value differs from the
            // one saved in view state. Change events like this run after Load and before the
            // button Click events of the same postback. Posting the same value again raises
            // nothing.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    32559,
                    87,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal between the hidden fields. The same whitespace appears
        /// between each pair below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            
            #line 581 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    32646,
                    30,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// HdnBranch is the target recorded by the Branch search link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = @__ctrl;
            
            #line 582 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "HdnBranch";
            // HdnBranch_ValueChanged runs only when the posted Branch value differs from the one
            // in view state.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    32676,
                    89,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control106() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            
            #line 583 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    32765,
                    30,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// HdnDept is the target recorded by the Department search link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDept = @__ctrl;
            
            #line 584 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "HdnDept";
            // HdnDept_ValueChanged follows the same rule: it runs once per postback that carries a
            // changed value.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    32795,
                    85,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            
            #line 585 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    32880,
                    30,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// HdnDivision is the target recorded by the Division search link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDivision() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = @__ctrl;
            
            #line 586 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "HdnDivision";
            // HdnDivision_ValueChanged runs when the posted value differs from the saved one.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDivision_ValueChanged);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    32910,
                    93,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control108() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            
            #line 587 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    33003,
                    30,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// HdnUnit is the target recorded by the Unit search link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnUnit() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = @__ctrl;
            
            #line 588 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "HdnUnit";
            // HdnUnit_ValueChanged runs when the posted value differs from the saved one.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnUnit_ValueChanged);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    33033,
                    85,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            
            #line 589 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    33118,
                    30,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// HdnCategory is the target recorded by the Category search link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            
            #line 590 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "HdnCategory";
            // HdnCategory_ValueChanged runs when the posted value differs from the saved one.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCategory_ValueChanged);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    33148,
                    93,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control110() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            
            #line 591 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    33241,
                    30,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// HdnGroup is the target recorded by the Group search link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGroup() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            
            #line 592 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "HdnGroup";
            // HdnGroup_ValueChanged runs when the posted value differs from the saved one.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGroup_ValueChanged);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    33271,
                    87,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control111() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            
            #line 593 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    33358,
                    30,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// HdnEmp is the target recorded by the Employee search link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            
            #line 594 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "HdnEmp";
            // HdnEmp_ValueChanged runs when the posted value differs from the saved one.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    33388,
                    83,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control112() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            
            #line 595 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    33471,
                    30,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// HdnComp is the target recorded by the Company search link, which uses the single-value
        /// search.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnComp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnComp = @__ctrl;
            
            #line 596 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "HdnComp";
            // HdnComp_ValueChanged runs when the posted value differs from the saved one.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnComp_ValueChanged);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    33501,
                    85,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control113() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            
            #line 597 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    33586,
                    30,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// HdnColumn is the target recorded by the Column search link, which opens only once
        /// HdnColumnFilterCond has a value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnColumn() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnColumn = @__ctrl;
            
            #line 598 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "HdnColumn";
            // HdnColumn_ValueChanged runs when the posted value differs from the saved one.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnColumn_ValueChanged);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    33616,
                    89,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control114() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            
            #line 599 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    33705,
                    30,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// OpenSingleSearchWithFilter reads this field as the Column filter. It has no change
        /// handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnColumnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnColumnFilterCond = @__ctrl;
            
            #line 600 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "HdnColumnFilterCond";
            // The value starts as an empty string. While it stays empty, the Column link shows the
            // Grade message instead of opening a search.
            @__ctrl.Value = "";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    33735,
                    68,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This closes the hidden-field cell and row, adds a 20-pixel spacer row, and closes the
        /// outer table that control8 opened. It is the last child of the panel content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control115() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td style=""height: 20px"">
                        </td>
                    </tr>
                </table>
            ");
            @__ctrl.TemplateControl = this;
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    33803,
                    233,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds UpdatePanel1's content: the title row, MultiView1, then thirteen hidden
        /// fields from txtHFld to HdnColumnFilterCond, separated by whitespace literals, inside the
        /// table opened by control8. The page fields for every control in the panel, from GridView1
        /// to the buttons, are assigned only when the panel instantiates this template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.MultiView @__ctrl4;
            @__ctrl4 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control102();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.HiddenField @__ctrl6;
            @__ctrl6 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control103();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.HiddenField @__ctrl8;
            @__ctrl8 = this.@__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control104();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.HiddenField @__ctrl10;
            @__ctrl10 = this.@__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control105();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.HiddenField @__ctrl12;
            @__ctrl12 = this.@__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control106();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.HiddenField @__ctrl14;
            @__ctrl14 = this.@__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control107();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.HiddenField @__ctrl16;
            @__ctrl16 = this.@__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control108();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.HiddenField @__ctrl18;
            @__ctrl18 = this.@__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control109();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.HiddenField @__ctrl20;
            @__ctrl20 = this.@__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control110();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.HiddenField @__ctrl22;
            @__ctrl22 = this.@__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control111();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.HiddenField @__ctrl24;
            @__ctrl24 = this.@__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control112();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.HiddenField @__ctrl26;
            @__ctrl26 = this.@__BuildControlHdnComp();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control113();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.HiddenField @__ctrl28;
            @__ctrl28 = this.@__BuildControlHdnColumn();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control114();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.HiddenField @__ctrl30;
            @__ctrl30 = this.@__BuildControlHdnColumnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control115();
            @__parser.AddParsedSubObject(@__ctrl31);
        }
        
        /// <summary>
        /// This builds the update panel that wraps the whole form and stores it in UpdatePanel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // The content template is given as a builder, not as ready-made controls. The panel
            // runs control7 when it instantiates the template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            // With the default UpdateMode of Always and ChildrenAsTriggers on, buttons and other
            // postback controls inside the panel trigger asynchronous postbacks that re-render
            // only this panel.
            @__ctrl.ID = "UpdatePanel1";
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    6689,
                    27393,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal between UpdatePanel1 and UpdateProgress1 inside the
        /// container div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control116() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    34082,
                    10,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the progress markup: a 750-pixel table with a 25-pixel ajax-loader.gif image
        /// and a "Please wait" text cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control118() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                <table style=""background-color: #FFFFE8"" cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody""
                    width=""750px"">
                    <tr style=""height: 40px"">
                        <td align=""left"" style=""width: 30px"">
                            <img src=""Images/ajax-loader.gif"" height=""25px"" width=""25px"" />
                        </td>
                        <td align=""left"" style=""font-size: 12pt; width: 720px; color: #426200"">
                            Please wait..........
                        </td>
                    </tr>
                </table>
            ");
            
            #line 752 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    34251,
                    627,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the progress-template build method. It adds the single progress literal to the
        /// container UpdateProgress1 supplies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control117(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control118();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// This builds the progress indicator and stores it in UpdateProgress1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control117));
            @__ctrl.ID = "UpdateProgress1";
            // The progress indicator watches only the asynchronous postbacks of UpdatePanel1.
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            // DisplayAfter is in milliseconds. An asynchronous postback that finishes within 100
            // ms never shows the wait message; a slower one shows it from the 100 ms mark until
            // the response arrives.
            @__ctrl.DisplayAfter = 100;
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    34092,
                    836,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace literal that closes divPageContainer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control119() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    34928,
                    6,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds a server-side div stored in divPageContainer. Its children are whitespace,
        /// ScriptManager1, whitespace, UpdatePanel1, whitespace, UpdateProgress1 and whitespace, in
        /// that order. The ScriptManager must come before the controls that use it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivPageContainer() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divPageContainer = @__ctrl;
            
            #line 176 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "divPageContainer";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control116();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.UpdateProgress @__ctrl6;
            @__ctrl6 = this.@__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control119();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    6543,
                    28397,
                    false};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the trailing newline literal after divPageContainer, the last child of the body
        /// content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control120() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 185 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"

#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            
            #line 185 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Object @__o;
            @__o = new System.Object[] {
                    @__ctrl,
                    null,
                    34940,
                    2,
                    true};
            this.@__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// This fills the container the master page supplies for BodyContentPlaceHolder with a
        /// leading whitespace literal, divPageContainer and a trailing newline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControldivPageContainer();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control120();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// This configures the page and registers its two content templates. It is called from
        /// FrameworkInitialize, before the Init stage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.ltactrlsys_aspx @__ctrl) {
            @__ctrl.Title = "";
            
            #line 3 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            // The master page file is set here, ahead of PreInit, where a MasterPageFile change is
            // still accepted.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            
            #line default
            #line hidden
            
            #line 2 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            // With ViewStateEncryptionMode set to Always, the page's view state is encrypted in
            // every response. That includes the saved hidden-field values that ValueChanged
            // compares against.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            
            #line default
            #line hidden
            
            #line 4 "k:\workarea\en2013Ctrl_rm\LTACtrlSys.aspx"
            // MaintainScrollPositionOnPostBack restores the browser's scroll position after each
            // full postback.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            
            #line default
            #line hidden
            // InitializeCulture runs before the content templates are registered and before any
            // control is built.
            this.InitializeCulture();
            // Content templates are keyed by placeholder ID. The master page must have
            // ContentPlaceHolders named HeadContentPlaceHolder and BodyContentPlaceHolder, or the
            // page fails when the master is applied. The templates are only registered here and
            // are instantiated into those placeholders later.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // At the top level, a content page may hold only Content controls and whitespace. So
            // only whitespace literals are added directly to the page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// The page framework calls this once per request, before Init. It runs the base setup
        /// first, then builds the control tree, then registers the shared file dependencies that
        /// the constructor prepared.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.ltactrlsys_aspx.@__fileDependencies);
            // Request validation is turned off for this page, so posted values are not screened by
            // ASP.NET before the handlers read them.
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// This returns a fixed number for this page type. The page framework uses it when it
        /// builds and checks view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 70694548;
        }
        
        /// <summary>
        /// This passes the request straight to Page.ProcessRequest, which runs the full page
        /// lifecycle, including FrameworkInitialize and the control events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// This static initializer runs once, when the type is initialized and before any builder
        /// calls __PageInspector_SetTraceData. It holds null when the tracing helper cannot be
        /// found, and every trace call then does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.ltactrlsys_aspx.@__PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
