/*
 * Builds the server-side control tree for a page where a user picks a module through a search
 * popup and then edits, in a grid, a display name, a visible flag and an order value for each row
 * bound to it. The constructor records the page's virtual path and, once per process, the file
 * paths the page depends on. FrameworkInitialize then runs __BuildControlTree, which points the
 * page at its master page and registers two content templates. When those templates are
 * instantiated, they call the __BuildControl* methods, which create each control, store named ones
 * in inherited fields, wire client script and server handlers, and add children in render order.
 * Every built control is also handed to an optional tracing helper that is loaded by reflection.
 */
using System;using System.Collections;using System.Configuration;using System.Data;using System.Linq;using System.Web;using System.Web.UI;using System.Web.UI.HtmlControls;using System.Web.UI.WebControls;using System.Xml;using System.IO;namespace ASP {
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

/// <summary>
/// The page acts as its own IHttpHandler, and IRequiresSessionState gives it read-write session
/// access. The handlers it wires (btnOk_Click, btnSave_Click, btnCancel_Click,
/// hdnModuleID_ValueChanged, gvSetup_RowDataBound) and the control fields it assigns are not
/// declared in this class, so by C# rules they are inherited from ADM_OrgChartEmpInfoSetup.
/// </summary>
[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class adm_orgchartempinfosetup_aspx : ADM_OrgChartEmpInfoSetup, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
    
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. It flips to true
        /// after the first constructor fills __fileDependencies, and later instances skip building
        /// the dependency array.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the opaque result of GetWrappedFileDependencies. FrameworkInitialize hands it back
        /// to AddWrappedFileDependencies on every request, so it must be set before any instance
        /// initializes, which the constructor guarantees.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs for every request, before FrameworkInitialize. Only the first run does the
        /// dependency work. The script timeout is reapplied on every run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]        
        public adm_orgchartempinfosetup_aspx() {
            string[] dependencies;
            // Gives the page its template source directory, ~/ADM/. Non-rooted server URLs on this
            // page resolve against that directory, while ~/ paths such as the image URL resolve
            // from the application root.
            this.AppRelativeVirtualPath = "~/ADM/OrgChartEmpInfoSetup.aspx";
            if ((global::ASP.adm_orgchartempinfosetup_aspx.@__initialized == false)) {
                // The array size has to equal the number of entries assigned below. Adding an
                // eleventh path without raising the size throws IndexOutOfRangeException on the
                // first request. The ten paths are the master page, three user controls, and this
                // page's markup and code, each as markup plus code file.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/Disclaimer.ascx";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/ADM/OrgChartEmpInfoSetup.aspx.cs";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/ADM/OrgChartEmpInfoSetup.aspx";
                // The wrapped list is later added to the response's file dependencies. A cached
                // copy of this page's output is then invalidated when any of these ten files
                // changes.
                global::ASP.adm_orgchartempinfosetup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.adm_orgchartempinfosetup_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows about 347 days per request
            // (30000000 / 86400). ASP.NET enforces this limit only when debug compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }

        #pragma warning disable 1998

        /// <summary>
        /// Produces the first child of the head content: a literal holding only a newline and
        /// indentation. It keeps the rendered head markup spaced as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            // Slot 0 carries the control and slot 1 stays null. Slots 2 and 3 carry two integers
            // per control. Slot 4 is true for every literal block and false for every server
            // control built in this class.
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 315;
            parameters[3] = 6;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
            /// <summary>
            /// Type.GetType is called with throwOnError false, so an absent tracing assembly yields
            /// null instead of an exception. In that case the method returns null and all later
            /// trace calls do nothing. When the type loads, GetMethod looks the helper up by name
            /// and returns null if no such public method exists.
            /// </summary>
            private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) { System.Type helpers = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false); if ((helpers != null)) {  return helpers.GetMethod(helperName); } else { return null; } }
            /// <summary>
            /// Invokes the helper as a static method, hence the null target, with the five-slot
            /// array. The null check makes every build method work the same whether or not tracing
            /// is available.
            /// </summary>
            private void __PageInspector_SetTraceData(object[] parameters) {if ((__PageInspector_SetTraceDataMethod != null)) {  __PageInspector_SetTraceDataMethod.Invoke(null, parameters); }}
            /// <summary>
            /// A static initializer, so the reflection lookup happens once per type load rather
            /// than once per control or per request.
            /// </summary>
            private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Builds the head literal containing the page script and a style block. openSearch
        /// prefixes element IDs with the global parntId, writes the full client ID of the ref
        /// element into the hdnfield element, and opens the search page with CallFrom set to
        /// hdnQuery. ValidateForm clears both message labels and returns false with a message when
        /// txtModuleName is empty, which stops btnOk from posting back. The .txtNumeric rule
        /// right-aligns the order boxes at 25px wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // validateGrid marks the form invalid if any .OrgChartEmpDispName box fails
            // validateSpecialCharsString. For each .NumbersV box, an empty value is rewritten to 0
            // before submit. "0" is accepted by its own branch, because Number("0") is 0 and so
            // falsy. A value like "abc" gives NaN, shows "Only Numeric values are allowed" and
            // returns false. A value like "12" gives a truthy 12 and passes.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src='../navbar_files/SpineLapp.js' type='text/javascript'></script>
    <script language=""javascript"" type=""text/javascript"">

        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function ValidateForm() {

            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';
            document.getElementById(parntId + 'lblMsg').innerHTML = '';
            if (document.getElementById(parntId + 'txtModuleName').value == '') {
                document.getElementById(parntId + 'lblErrMsg').innerHTML = 'Please Select Module Name.';
                return false;
            }
            return true;
        }

        function validateGrid() {
            var isValid = true;

            $('.OrgChartEmpDispName').each(function (i, v) {
                if (validateSpecialCharsString($(v).val()) == false) {
                    document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""Special characters are not allowed."";
                    isValid = false;
                }
            });

            $('.NumbersV').each(function (i1, v1) {
                if ($(v1).val() == '') {
                    $(v1).val(0);
                }
                else if ($(v1).val() == '0') {
                }
                else if (!(Number($(v1).val()))) {

                    if ($(v1).val() < 0) {
                        document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""Negative values are not allowed"";
                        isValid = false;
                    }
                    document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""Only Numeric values are allowed"";
                    isValid = false;
                }
            });
            return isValid;
        }
    </script>
    <style type=""text/css"">
        .txtNumeric
        {
            text-align: right;
            width: 25px;
        }
    </style>
");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 407;
            parameters[3] = 2188;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills HeadContentPlaceHolder when the master page instantiates that template. Its two
        /// literals are added in order, so the whitespace line renders before the script and style
        /// block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl ctrl1;
            System.Web.UI.IParserAccessor @__parser;
            ctrl1 = this.@__BuildControl__control2();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(ctrl1);
            System.Web.UI.LiteralControl ctrl3;
            ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(ctrl3);
        }

        /// <summary>
        /// Opens the div wrapper for the body content. It is closed by the literal from
        /// __BuildControl__control60, so the two must stay first and last in
        /// __BuildControlBodyContent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <div>
        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 2702;
            parameters[3] = 21;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// UpdatePanel1 needs a ScriptManager on the page to do partial rendering. This one is
        /// added ahead of it in the body content. ASP.NET allows only one ScriptManager per page,
        /// so another one in the master page would conflict with it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 2723;
            parameters[3] = 84;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace literal placed between the ScriptManager and the UpdatePanel in the body
        /// content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 2807;
            parameters[3] = 10;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Starts the outer SpineTabBody table and its header cell. The matching closing tags
        /// arrive in later literals, up to __BuildControl__control59, so the literals in
        /// __BuildControl__control6 only form valid HTML in their current order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                <table class=""SpineTabBody"" cellpadding=""0"" cellspacing=""0"">
                    <tr>
                        <td class=""SpineTD"">
                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 2898;
            parameters[3] = 180;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// ApplyStyleSheetSkin is called before the properties are assigned. Any skin value for
        /// this label is therefore overridden by the ID and the fixed header text set below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeader";
            @__ctrl.Text = "Page Setup (Self Service -  Page Customization)";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 3078;
            parameters[3] = 108;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the header row and opens the message row (class tdInfo_ErrMsg) that holds lblMsg
        /// and lblErrMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr class=""tdInfo_ErrMsg"">
                        <td>
                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 3186;
            parameters[3] = 166;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts with no text. The client script clears it through parntId + 'lblMsg', so renaming
        /// the ID breaks that lookup unless the script changes too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 3352;
            parameters[3] = 50;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 3402;
            parameters[3] = 30;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Every client-side validation message lands in this label, through parntId + 'lblErrMsg'.
        /// ValidateForm clears it before each check, so an earlier message does not linger.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 3432;
            parameters[3] = 53;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the row that holds the module selection panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 3485;
            parameters[3] = 144;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the small four-column table inside pnlSelectModule. __BuildControl__control16
        /// closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <table>
                                    <tr>
                                        <td>
                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 3676;
            parameters[3] = 175;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The asterisk in the text is visual only. The real requirement that a module be chosen is
        /// enforced client-side by ValidateForm.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblModule() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblModule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblModule";
            @__ctrl.Text = "Module Name * ";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 3851;
            parameters[3] = 75;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 3926;
            parameters[3] = 139;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// ReadOnly keeps the user from typing into it, so the module name has to come from the
        /// search flow. ValidateForm reads this box by parntId + 'txtModuleName' and blocks the OK
        /// button while it is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtModuleName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtModuleName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtModuleName";
            @__ctrl.ReadOnly = true;
            @__ctrl.CssClass = "input300";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4065;
            parameters[3] = 97;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the text box cell and opens the tdNoLeft cell that holds the search image button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td class=""tdNoLeft"">
                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4162;
            parameters[3] = 156;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The OnClientClick passes three arguments to openSearch, traced as follows: txtHFld's
        /// value becomes parntId + 'hdnModuleID', and the search window opens at
        /// ../GenericSerach.aspx?CallFrom=ModuleMast, 785 by 285 pixels, at left 5 and top 140. No
        /// server Click handler is attached here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.ImageUrl = "~/Images/emp1.gif";
            @__ctrl.OnClientClick = "openSearch(\'hdnModuleID\',\'txtHFld\',\'ModuleMast\')";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4318;
            parameters[3] = 146;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the image button cell and opens the cell for the OK button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4464;
            parameters[3] = 139;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// ASP.NET places OnClientClick before the postback script. When ValidateForm returns
        /// false, the submit is cancelled and btnOk_Click never runs. When it returns true, the
        /// click posts back asynchronously through UpdatePanel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnOk() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnOk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnOk";
            @__ctrl.OnClientClick = "return ValidateForm();";
            @__ctrl.Text = "Ok";
            @__ctrl.ToolTip = "Ok";
            @__ctrl.Click += new System.EventHandler(this.btnOk_Click);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4603;
            parameters[3] = 173;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// colspan 4 spans the four cells of the row above (label, text box, image button, OK
        /// button), so the hint sits on its own full-width line. Adding or removing a cell above
        /// needs this count changed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan=""4"">
                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4776;
            parameters[3] = 236;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// A static hint label. Its text tells the user to press OK after choosing a module.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Press OK button after selecting module name";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5012;
            parameters[3] = 101;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hint row and the inner selection table opened by __BuildControl__control11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                </table>
                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5113;
            parameters[3] = 162;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Children are created first and then added in a separate pass. The Panel wrapper lets
        /// code show or hide the whole selection block through the single pnlSelectModule field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlSelectModule() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlSelectModule = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlSelectModule";
            System.Web.UI.LiteralControl ctrl18;
            ctrl18 = this.@__BuildControl__control11();
            System.Web.UI.WebControls.Label ctrl19;
            ctrl19 = this.@__BuildControllblModule();
            System.Web.UI.LiteralControl ctrl20;
            ctrl20 = this.@__BuildControl__control12();
            System.Web.UI.WebControls.TextBox ctrl21;
            ctrl21 = this.@__BuildControltxtModuleName();
            System.Web.UI.LiteralControl ctrl22;
            ctrl22 = this.@__BuildControl__control13();
            System.Web.UI.WebControls.ImageButton ctrl23;
            ctrl23 = this.@__BuildControlImageButton1();
            System.Web.UI.LiteralControl ctrl24;
            ctrl24 = this.@__BuildControl__control14();
            System.Web.UI.WebControls.Button ctrl25;
            ctrl25 = this.@__BuildControlbtnOk();
            System.Web.UI.LiteralControl ctrl26;
            ctrl26 = this.@__BuildControl__control15();
            System.Web.UI.WebControls.Label ctrl27;
            ctrl27 = this.@__BuildControlLabel3();
            System.Web.UI.LiteralControl ctrl28;
            ctrl28 = this.@__BuildControl__control16();
            // AddParsedSubObject order is render order. Because the literals carry unbalanced
            // opening and closing table tags, moving one of these calls produces broken markup
            // even though every control still exists.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(ctrl18);
            @__parser.AddParsedSubObject(ctrl19);
            @__parser.AddParsedSubObject(ctrl20);
            @__parser.AddParsedSubObject(ctrl21);
            @__parser.AddParsedSubObject(ctrl22);
            @__parser.AddParsedSubObject(ctrl23);
            @__parser.AddParsedSubObject(ctrl24);
            @__parser.AddParsedSubObject(ctrl25);
            @__parser.AddParsedSubObject(ctrl26);
            @__parser.AddParsedSubObject(ctrl27);
            @__parser.AddParsedSubObject(ctrl28);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 3629;
            parameters[3] = 1658;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the selection row and opens the row for pnlShowGridView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5287;
            parameters[3] = 144;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the full-width table that lays out the grid, a spacer row and the buttons.
        /// __BuildControl__control56 closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <table class=""tableFullWidth"">
                                    <tr>
                                        <td>
                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5478;
            parameters[3] = 198;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Only the ID is assigned here. gvSetup finds this control by the string in its
        /// DataSourceID, so renaming this ID requires the same change in __BuildControlgvSetup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5676;
            parameters[3] = 74;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace literal between the data source and the grid inside pnlShowGridView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5750;
            parameters[3] = 46;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Sets the grid footer style: a white background and foreground RGB (0, 0, 102), a dark
        /// navy blue.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
        }
        
        /// <summary>
        /// Gives every data row the tablerow CSS class. SelectedRowStyle overrides it on the
        /// selected row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Column 0, a bound ControlID value. A BoundField renders as plain cell text, so code
        /// reading it uses row.Cells[0].Text, and its position depends on the Add order in
        /// __BuildControl__control22.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control23() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ControlID";
            @__ctrl.HeaderText = "ControlID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 1, the bound ModuleID value, read as cell text at index 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control24() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ModuleID";
            @__ctrl.HeaderText = "ModuleID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 2, the bound ControlName value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control25() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ControlName";
            @__ctrl.HeaderText = "ControlName";
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace literal before the caption label inside each Original Caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 7171;
            parameters[3] = 62;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Created once per grid row from the item template, so no page field holds it. Code
        /// reaches a given row's copy with row.FindControl("lblSpnOrgCaption").
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control29() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSpnOrgCaption";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control29);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 7233;
            parameters[3] = 96;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Runs as each row's label binds. Text is set only when a current data item exists.
        /// Convert.ToString turns a null or DBNull SpnOrgCaption into an empty string and formats
        /// other values with the current culture.
        /// </summary>
        public void __DataBinding__control29(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("SpnOrgCaption"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// A whitespace literal after the caption label inside the Original Caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 7329;
            parameters[3] = 58;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Original Caption cell for one row. It runs once per row and adds a literal,
        /// the label and another literal to that row's container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl ctrl2;
            ctrl2 = this.@__BuildControl__control28();
            System.Web.UI.WebControls.Label ctrl3;
            ctrl3 = this.@__BuildControl__control29();
            System.Web.UI.LiteralControl ctrl4;
            ctrl4 = this.@__BuildControl__control30();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(ctrl2);
            @__parser.AddParsedSubObject(ctrl3);
            @__parser.AddParsedSubObject(ctrl4);
        }
        
        /// <summary>
        /// Used for two-way binding. It returns SpnOrgCaption taken from the label's current text.
        /// If the row has no such label, it returns an empty dictionary rather than throwing. The
        /// key matches the Eval name, so a caption round-trips under the same field name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control27(System.Web.UI.Control @__container) {
            System.Collections.Specialized.OrderedDictionary extValues;
            System.Web.UI.WebControls.Label ctrl5 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblSpnOrgCaption")));
            extValues = new System.Collections.Specialized.OrderedDictionary();
            if ((ctrl5 != null)) {
                extValues["SpnOrgCaption"] = ctrl5.Text;
            }
            return extValues;
        }
        
        /// <summary>
        /// Column 3. The bindable template pairs the per-row builder with the extractor, so the
        /// grid can both render the caption and collect it back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control26() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control27), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control27));
            @__ctrl.HeaderText = "Original Caption";
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace literal before the display name text box inside each DisplayName cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 7646;
            parameters[3] = 62;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// MaxLength 50 is enforced by the browser, for example a 60-character paste keeps only 50
        /// characters. The OrgChartEmpDispName class is the selector validateGrid uses, so changing
        /// the class silently drops these boxes from the special-character check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control34() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDispName";
            @__ctrl.MaxLength = 50;
            @__ctrl.CssClass = "OrgChartEmpDispName";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control34);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 7708;
            parameters[3] = 204;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Fills each row's display name box from the DisplayName field. The same null, DBNull and
        /// culture handling applies as in the caption binding.
        /// </summary>
        public void __DataBinding__control34(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("DisplayName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// A whitespace literal after the display name text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 7912;
            parameters[3] = 58;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the DisplayName cell for one row: a literal, the text box, and another literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl ctrl7;
            ctrl7 = this.@__BuildControl__control33();
            System.Web.UI.WebControls.TextBox ctrl8;
            ctrl8 = this.@__BuildControl__control34();
            System.Web.UI.LiteralControl ctrl9;
            ctrl9 = this.@__BuildControl__control35();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(ctrl7);
            @__parser.AddParsedSubObject(ctrl8);
            @__parser.AddParsedSubObject(ctrl9);
        }
        
        /// <summary>
        /// Returns the posted text of the row's txtDispName under the key DisplayName. That is the
        /// value the user edited, not the bound original.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control32(System.Web.UI.Control @__container) {
            System.Collections.Specialized.OrderedDictionary extValues;
            System.Web.UI.WebControls.TextBox ctrl10 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("txtDispName")));
            extValues = new System.Collections.Specialized.OrderedDictionary();
            if ((ctrl10 != null)) {
                extValues["DisplayName"] = ctrl10.Text;
            }
            return extValues;
        }
        
        /// <summary>
        /// Column 4, the editable display name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control31() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control32), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control32));
            @__ctrl.HeaderText = "DisplayName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 5, the bound DataTypeID value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control36() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "DataTypeID";
            @__ctrl.HeaderText = "DataTypeID";
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace literal before the flag label inside each Visible cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 8344;
            parameters[3] = 62;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the row's IsOrgChartCard value as text. If that column is boolean, the label shows
        /// "True" or "False", as Convert.ToString renders a bool.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control40() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFlag";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control40);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 8406;
            parameters[3] = 87;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Copies IsOrgChartCard into lblFlag when a data item is present. Null or DBNull becomes
        /// an empty label.
        /// </summary>
        public void __DataBinding__control40(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("IsOrgChartCard"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// A whitespace literal between the flag label and the check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 8493;
            parameters[3] = 62;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// No binding handler or extraction is declared for this check box's Checked state, and
        /// each row gets its own instance. Code that reads it must find it per row through
        /// FindControl("chkFlag").
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control42() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkFlag";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 8555;
            parameters[3] = 44;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace literal after the check box inside the Visible cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 8599;
            parameters[3] = 58;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Visible cell: the text label carrying IsOrgChartCard, then the check box,
        /// separated by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl ctrl11;
            ctrl11 = this.@__BuildControl__control39();
            System.Web.UI.WebControls.Label ctrl12;
            ctrl12 = this.@__BuildControl__control40();
            System.Web.UI.LiteralControl ctrl13;
            ctrl13 = this.@__BuildControl__control41();
            System.Web.UI.WebControls.CheckBox ctrl14;
            ctrl14 = this.@__BuildControl__control42();
            System.Web.UI.LiteralControl ctrl15;
            ctrl15 = this.@__BuildControl__control43();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(ctrl11);
            @__parser.AddParsedSubObject(ctrl12);
            @__parser.AddParsedSubObject(ctrl13);
            @__parser.AddParsedSubObject(ctrl14);
            @__parser.AddParsedSubObject(ctrl15);
        }
        
        /// <summary>
        /// The extracted IsOrgChartCard comes from lblFlag's text, not from chkFlag. Toggling the
        /// check box does not change the value this method returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control38(System.Web.UI.Control @__container) {
            System.Collections.Specialized.OrderedDictionary extValues;
            System.Web.UI.WebControls.Label ctrl16 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblFlag")));
            extValues = new System.Collections.Specialized.OrderedDictionary();
            if ((ctrl16 != null)) {
                extValues["IsOrgChartCard"] = ctrl16.Text;
            }
            return extValues;
        }
        
        /// <summary>
        /// Centers the contents of the Visible column's cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Column 6. Both the hidden-style label and the check box share this one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control37() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control38), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control38));
            @__ctrl.HeaderText = "Visible";
            this.@__BuildControl__control44(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 7, the bound OrderNo value, shown next to the editable OrgOrder box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control45() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "OrderNo";
            @__ctrl.HeaderText = "OrderNo";
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace literal before the order text box inside each Order cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 9119;
            parameters[3] = 62;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// MaxLength 3 allows at most three characters, so 0 to 999 if only digits go in. The
        /// onkeypress attribute is rendered verbatim and calls OnlyNumber. NumbersV puts the box
        /// under validateGrid's numeric check, and txtNumeric applies the right-aligned 25px style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control49() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtOrgOrder";
            @__ctrl.CssClass = "NumbersV txtNumeric";
            @__ctrl.MaxLength = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control49);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 9181;
            parameters[3] = 233;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the row's order box from OrgOrder. With a null value the box starts empty, and
        /// validateGrid then submits 0 for it.
        /// </summary>
        public void __DataBinding__control49(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("OrgOrder"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// A whitespace literal after the order text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 9414;
            parameters[3] = 58;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Order cell for one row: a literal, the text box, and another literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl ctrl17;
            ctrl17 = this.@__BuildControl__control48();
            System.Web.UI.WebControls.TextBox ctrl18;
            ctrl18 = this.@__BuildControl__control49();
            System.Web.UI.LiteralControl ctrl19;
            ctrl19 = this.@__BuildControl__control50();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(ctrl17);
            @__parser.AddParsedSubObject(ctrl18);
            @__parser.AddParsedSubObject(ctrl19);
        }
        
        /// <summary>
        /// OrgOrder is returned as the posted string, not a number. Any numeric conversion is left
        /// to whatever consumes the dictionary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control47(System.Web.UI.Control @__container) {
            System.Collections.Specialized.OrderedDictionary extValues;
            System.Web.UI.WebControls.TextBox ctrl20 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("txtOrgOrder")));
            extValues = new System.Collections.Specialized.OrderedDictionary();
            if ((ctrl20 != null)) {
                extValues["OrgOrder"] = ctrl20.Text;
            }
            return extValues;
        }
        
        /// <summary>
        /// Column 8, the last one, the editable order value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control46() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control47), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control47));
            @__ctrl.HeaderText = "Order";
            return @__ctrl;
        }
        
        /// <summary>
        /// The Add order fixes each column's index from 0 (ControlID) to 8 (Order). Any code that
        /// reads row.Cells by index depends on this exact sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField field1;
            field1 = this.@__BuildControl__control23();
            @__ctrl.Add(field1);
            System.Web.UI.WebControls.BoundField field2;
            field2 = this.@__BuildControl__control24();
            @__ctrl.Add(field2);
            System.Web.UI.WebControls.BoundField field3;
            field3 = this.@__BuildControl__control25();
            @__ctrl.Add(field3);
            System.Web.UI.WebControls.TemplateField field4;
            field4 = this.@__BuildControl__control26();
            @__ctrl.Add(field4);
            System.Web.UI.WebControls.TemplateField field5;
            field5 = this.@__BuildControl__control31();
            @__ctrl.Add(field5);
            System.Web.UI.WebControls.BoundField field6;
            field6 = this.@__BuildControl__control36();
            @__ctrl.Add(field6);
            System.Web.UI.WebControls.TemplateField field7;
            field7 = this.@__BuildControl__control37();
            @__ctrl.Add(field7);
            System.Web.UI.WebControls.BoundField field8;
            field8 = this.@__BuildControl__control45();
            @__ctrl.Add(field8);
            System.Web.UI.WebControls.TemplateField field9;
            field9 = this.@__BuildControl__control46();
            @__ctrl.Add(field9);
        }
        
        /// <summary>
        /// Sets the pager style: white background, dark navy text, left-aligned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control51(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Styles the selected row with the SpineSelectorRowstyle class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control52(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Sets the header style: SpineTDLight class, bold white text, a fixed 25-pixel row height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control53(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// AutoGenerateColumns false means only the nine columns from __BuildControl__control22
        /// appear, whatever fields the data source returns. The grid binds through SqlDataSource1
        /// and stretches to 100% of its container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlgvSetup() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.gvSetup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "gvSetup";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.CellPadding = 3;
            // Each row's DataKeys entry holds the ModuleId field. If the bound data has no field
            // by that name, binding fails with an error.
            string[] keyNames = new string[1];
            keyNames[0] = "ModuleId";
            @__ctrl.DataKeyNames = keyNames;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", @"border-right: silver 1px solid; border-top: silver 1px solid;
                                                border-left: silver 1px solid; border-bottom: silver 1px solid");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // The style builders change the grid's existing style objects in place. They must run
            // before the grid renders, and they run here during construction.
            this.@__BuildControl__control20(@__ctrl.FooterStyle);
            this.@__BuildControl__control21(@__ctrl.RowStyle);
            this.@__BuildControl__control22(@__ctrl.Columns);
            this.@__BuildControl__control51(@__ctrl.PagerStyle);
            this.@__BuildControl__control52(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control53(@__ctrl.HeaderStyle);
            // gvSetup_RowDataBound fires for every row after its templates have bound, including
            // the header and footer rows, so the handler can see the filled lblFlag, chkFlag and
            // text boxes.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvSetup_RowDataBound);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5796;
            parameters[3] = 4251;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the grid row, adds a spacer row holding a non-breaking space, and opens the row
        /// for the Save and Cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            &nbsp;
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10047;
            parameters[3] = 454;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// validateGrid must return true before btnSave_Click runs. Every display name must pass
        /// the special-character check and every order box must be empty, "0" or a truthy number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.OnClientClick = "return validateGrid();";
            @__ctrl.Text = "Save";
            @__ctrl.ToolTip = "Save";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10501;
            parameters[3] = 181;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace literal between the Save and Cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10682;
            parameters[3] = 46;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Has no client-side check, so a click always posts back to btnCancel_Click through the
        /// update panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.ToolTip = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10728;
            parameters[3] = 101;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row and the full-width table opened by __BuildControl__control18.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                </table>
                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10829;
            parameters[3] = 162;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Groups the data source, the grid and the Save and Cancel buttons. Code can toggle the
        /// whole editing area through the pnlShowGridView field, independently of pnlSelectModule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlShowGridView() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlShowGridView = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlShowGridView";
            System.Web.UI.LiteralControl ctrl20;
            ctrl20 = this.@__BuildControl__control18();
            System.Web.UI.WebControls.SqlDataSource ctrl21;
            ctrl21 = this.@__BuildControlSqlDataSource1();
            System.Web.UI.LiteralControl ctrl22;
            ctrl22 = this.@__BuildControl__control19();
            System.Web.UI.WebControls.GridView ctrl23;
            ctrl23 = this.@__BuildControlgvSetup();
            System.Web.UI.LiteralControl ctrl24;
            ctrl24 = this.@__BuildControl__control54();
            System.Web.UI.WebControls.Button ctrl25;
            ctrl25 = this.@__BuildControlbtnSave();
            System.Web.UI.LiteralControl ctrl26;
            ctrl26 = this.@__BuildControl__control55();
            System.Web.UI.WebControls.Button ctrl27;
            ctrl27 = this.@__BuildControlbtnCancel();
            System.Web.UI.LiteralControl ctrl28;
            ctrl28 = this.@__BuildControl__control56();
            // Same rule as in the selection panel: the add order sets the render order, and it
            // must keep the literals' open and close tags paired.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(ctrl20);
            @__parser.AddParsedSubObject(ctrl21);
            @__parser.AddParsedSubObject(ctrl22);
            @__parser.AddParsedSubObject(ctrl23);
            @__parser.AddParsedSubObject(ctrl24);
            @__parser.AddParsedSubObject(ctrl25);
            @__parser.AddParsedSubObject(ctrl26);
            @__parser.AddParsedSubObject(ctrl27);
            @__parser.AddParsedSubObject(ctrl28);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5431;
            parameters[3] = 5572;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the content row and opens the spineTDFooter row that holds the two hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr class=""spineTDFooter"">
                        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 11003;
            parameters[3] = 132;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Its ID is the ref passed to openSearch, so txtHFld ends up holding this field's client
        /// ID. HiddenField raises ValueChanged on a postback when the posted value differs from the
        /// one saved in view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnModuleID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnModuleID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnModuleID";
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnModuleID_ValueChanged);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 11135;
            parameters[3] = 93;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace literal between the two hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 11228;
            parameters[3] = 26;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the full client ID of hdnModuleID from openSearch, for example parntId +
        /// 'hdnModuleID'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 11254;
            parameters[3] = 47;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the footer row and the outer SpineTabBody table opened by
        /// __BuildControl__control7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </tr>
                </table>
            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 11301;
            parameters[3] = 67;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the whole content of UpdatePanel1 when the panel instantiates its template. Named
        /// children are stored in inherited fields as each one is created.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl ctrl29;
            ctrl29 = this.@__BuildControl__control7();
            System.Web.UI.WebControls.Label ctrl30;
            ctrl30 = this.@__BuildControllblHeader();
            System.Web.UI.LiteralControl ctrl31;
            ctrl31 = this.@__BuildControl__control8();
            System.Web.UI.WebControls.Label ctrl32;
            ctrl32 = this.@__BuildControllblMsg();
            System.Web.UI.LiteralControl ctrl33;
            ctrl33 = this.@__BuildControl__control9();
            System.Web.UI.WebControls.Label ctrl34;
            ctrl34 = this.@__BuildControllblErrMsg();
            System.Web.UI.LiteralControl ctrl35;
            ctrl35 = this.@__BuildControl__control10();
            System.Web.UI.WebControls.Panel ctrl36;
            ctrl36 = this.@__BuildControlpnlSelectModule();
            System.Web.UI.LiteralControl ctrl37;
            ctrl37 = this.@__BuildControl__control17();
            System.Web.UI.WebControls.Panel ctrl38;
            ctrl38 = this.@__BuildControlpnlShowGridView();
            System.Web.UI.LiteralControl ctrl39;
            ctrl39 = this.@__BuildControl__control57();
            System.Web.UI.WebControls.HiddenField ctrl40;
            ctrl40 = this.@__BuildControlhdnModuleID();
            System.Web.UI.LiteralControl ctrl41;
            ctrl41 = this.@__BuildControl__control58();
            System.Web.UI.WebControls.HiddenField ctrl42;
            ctrl42 = this.@__BuildControltxtHFld();
            System.Web.UI.LiteralControl ctrl43;
            ctrl43 = this.@__BuildControl__control59();
            // Fifteen children in render order. The panels and hidden fields sit between literals
            // that open and close their table cells.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(ctrl29);
            @__parser.AddParsedSubObject(ctrl30);
            @__parser.AddParsedSubObject(ctrl31);
            @__parser.AddParsedSubObject(ctrl32);
            @__parser.AddParsedSubObject(ctrl33);
            @__parser.AddParsedSubObject(ctrl34);
            @__parser.AddParsedSubObject(ctrl35);
            @__parser.AddParsedSubObject(ctrl36);
            @__parser.AddParsedSubObject(ctrl37);
            @__parser.AddParsedSubObject(ctrl38);
            @__parser.AddParsedSubObject(ctrl39);
            @__parser.AddParsedSubObject(ctrl40);
            @__parser.AddParsedSubObject(ctrl41);
            @__parser.AddParsedSubObject(ctrl42);
            @__parser.AddParsedSubObject(ctrl43);
        }
        
        /// <summary>
        /// Its content comes from a compiled template, so its controls exist only after the panel
        /// instantiates it. With the default UpdateMode of Always and ChildrenAsTriggers true, the
        /// OK, Save and Cancel postbacks refresh this region asynchronously.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel1";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 2817;
            parameters[3] = 8597;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the div opened by __BuildControl__control4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    </div>
");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 11414;
            parameters[3] = 14;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills BodyContentPlaceHolder in a fixed order: div open, ScriptManager, spacer,
        /// UpdatePanel1, div close. The ScriptManager is added ahead of the panel that depends on
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl ctrl44;
            ctrl44 = this.@__BuildControl__control4();
            System.Web.UI.ScriptManager ctrl45;
            ctrl45 = this.@__BuildControlScriptManager1();
            System.Web.UI.LiteralControl ctrl46;
            ctrl46 = this.@__BuildControl__control5();
            System.Web.UI.UpdatePanel ctrl47;
            ctrl47 = this.@__BuildControlUpdatePanel1();
            System.Web.UI.LiteralControl ctrl48;
            ctrl48 = this.@__BuildControl__control60();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(ctrl44);
            @__parser.AddParsedSubObject(ctrl45);
            @__parser.AddParsedSubObject(ctrl46);
            @__parser.AddParsedSubObject(ctrl47);
            @__parser.AddParsedSubObject(ctrl48);
        }
        
        /// <summary>
        /// Runs once per request from FrameworkInitialize. It sets page-level options before any
        /// content template is registered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(adm_orgchartempinfosetup_aspx @__ctrl) {
            @__ctrl.Title = "";
            // Setting MasterPageFile here happens before PreInit. That is early enough for ASP.NET
            // to accept it and apply the master page.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Always encrypts view state, including the per-row values the grid keeps there,
            // instead of leaving encryption to the controls' requests.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Any culture chosen by an InitializeCulture override is set here, before binding. The
            // binding handlers format values with CurrentCulture, so they see that culture.
            this.InitializeCulture();
            // The two names must match ContentPlaceHolder IDs in MasterPg.master. A name with no
            // match makes ASP.NET raise an error instead of silently dropping the content.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // On a page with a master page, top-level content other than content templates must be
            // whitespace only. These two line breaks meet that rule.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        #pragma warning restore 1998
        /// <summary>
        /// Order matters: the base initialization runs first, then the control tree is built, then
        /// the cached file dependencies are attached to the response.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.adm_orgchartempinfosetup_aspx.@__fileDependencies);
            // This is set after the tree is built, so it applies to the page and, through
            // inheritance, to its child controls.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        /// <summary>
        /// Returns a fixed value. ASP.NET uses this hash when checking posted view state against
        /// the page type, so changing it would make view state posted earlier fail that check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1598559299;
        }
        
        /// <summary>
        /// The IHttpHandler entry point. It passes the request straight to Page.ProcessRequest,
        /// which runs the full page life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
