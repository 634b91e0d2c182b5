/*
 * Builds the server control tree for the page at ~/PersonalInfoEdit.aspx on top of the
 * PersonalInfoEdit base class, filling that class's control fields (Label2, FormView1, the hidden
 * fields and others) as each control is created. FrameworkInitialize calls __BuildControlTree,
 * which sets page-wide options and registers two content templates for the master page's
 * placeholders: a head template of meta tags, scripts and CSS, and a body template that lays out a
 * table of labels, read-only value boxes, a FormView, a SqlDataSource, a hidden upload dialog and
 * a row of hidden fields. Each builder creates one control, configures it, passes it to an
 * optional Page Inspector tracing hook and returns it to a parent builder that appends it in
 * markup order. A static flag lets the first constructor call compute the file-dependency list,
 * which every later instance reuses. Warning 1591 (missing XML comment on a visible member) is
 * switched off for the class and restored after it.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// personalinfoedit_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class personalinfoedit_aspx : global::PersonalInfoEdit, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// personalinfoedit_aspx Constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public personalinfoedit_aspx() {
            // Declared on every construction but only allocated and filled on the path where the
            // static dependency list has not yet been built.
            string[] dependencies;
            // Set per instance because it is instance state on the base page. Relative paths such
            // as "~/MasterPg.master" and the dependency entries below are resolved against this
            // virtual path.
            this.AppRelativeVirtualPath = "~/PersonalInfoEdit.aspx";
            // The static flag starts false, so only the first construction in the AppDomain builds
            // the dependency list. Every later instance skips the block and reuses
            // __fileDependencies, which FrameworkInitialize reads for each request.
            if ((global::ASP.personalinfoedit_aspx.@__initialized == false)) {
                // Ten slots cover the page's markup and code-behind (2), the master page and its
                // code-behind (2), and three user controls with markup and code-behind each (3 × 2
                // = 6), giving 2 + 2 + 6 = 10. A new dependency needs a larger array and an extra
                // assignment.
                dependencies = new string[10];
                dependencies[0] = "~/PersonalInfoEdit.aspx.cs";
                dependencies[1] = "~/MasterPg.master";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/PersonalInfoEdit.aspx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies packages the virtual paths into the opaque form that
                // AddWrappedFileDependencies accepts. It is kept as object in a static field so
                // the wrapping happens once, not on every request.
                global::ASP.personalinfoedit_aspx.@__fileDependencies = ((object)(this.GetWrappedFileDependencies(dependencies)));
                // Set only after __fileDependencies has been assigned. A later instance that sees
                // true therefore finds a non-null list when FrameworkInitialize passes it on.
                global::ASP.personalinfoedit_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds. 30,000,000 s ÷ 86,400 s per day is roughly 347
            // days, so requests on this page are given a time limit far longer than any normal
            // request. The value is reassigned on every construction.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// BuildControl__control2 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            // Every LiteralControl builder follows the same pattern: construct the literal with
            // fixed markup, optionally bind it to this page, report it to the tracing hook and
            // return it. The caller decides where it goes in the tree.
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <meta http\u002dequiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <m" +
                    "eta http\u002dequiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script s" +
                    "rc=\"navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    ");
            // Binds the literal to this page as its owning template control. Controls built inside
            // a content template are otherwise not tied to the page that declared them.
            @__ctrl.TemplateControl = this;
            // The array always holds the control, a null, two integers and a bool, and it is
            // handed to the tracing helper unchanged. In this class the bool is true for every
            // LiteralControl and false for every other control. When the helper was not found, the
            // call does nothing.
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(696)),
                        ((int)(229)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up the tracing helper type by its assembly-qualified name and returns the named
        /// public method, or null. Passing throwOnError false to Type.GetType means a missing
        /// assembly gives null instead of an exception. Page construction and rendering therefore
        /// work the same way whether or not the tracing assembly is installed.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The two false arguments are throwOnError and ignoreCase. A type that cannot be found
            // or loaded yields null, and the name must match exactly.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            // A null result is stored in __PageInspector_SetTraceDataMethod and switches every
            // later trace call into a no-op for the lifetime of the type.
            return null;
        }
        
        /// <summary>
        /// Single gate for all tracing calls from the builders. The null check makes tracing
        /// strictly optional, so no builder needs to know whether the helper exists.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                // The null target means the helper is called as a static method. Reflection wraps
                // any exception the helper throws in a TargetInvocationException, and that
                // exception would surface from whichever builder was running at the time.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// BuildControl__control3 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            // The literal below loads navbar_files/SpineTooltip.js and defines lockBtn. lockBtn
            // appends a loading image and a "Please wait" message beside the FormView's update
            // button, greys and disables that button, then raises the postback itself through
            // __doPostBack. A disabled button is not submitted with the form, so the explicit call
            // names it as the event target. The target string
            // 'ctl00$BodyContentPlaceHolder$FormView1$btnUpdate' follows the control naming of the
            // placeholder and FormView1. Renaming either breaks the postback. The element lookup
            // also depends on a parntId prefix variable.
            global::System.Web.UI.LiteralControl @__ctrl;
            // validateOneChk keeps at most one of the first three checkboxes inside .onlyOneChk
            // checked. It records the clicked box's new state, clears all three, then restores
            // only the clicked one. Example: A is checked and B is clicked on, so PrevVal is true,
            // A and B are cleared, and B is set back to true, leaving only B checked. Clicking a
            // checked box off leaves all three cleared, and a fourth box is never touched. On
            // document ready, every .dateinfo element inside .formView gets a "(dd-MMM-yyyy)" hint
            // inserted after it. When nothing matches, nothing is inserted.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <script src=""navbar_files/SpineTooltip.js"" type=""text/javascript""></script>
    <script type=""text/javascript"">

        function lockBtn() {

            //---- Added By Sample User 04-Jan-2020 (Tsk-Id 1308)   
            var loader = '<img src=""images/ajax-loader.gif"" class="" "" alt=""Loading "" /><span class=""repVwLoadMsg"">Please wait ..........</span>';
            $('#' + parntId + 'FormView1_btnUpdate').parent().append(loader);

            document.getElementById(parntId + 'FormView1_btnUpdate').style.backgroundColor = '#808080';
            document.getElementById(parntId + 'FormView1_btnUpdate').disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$FormView1$btnUpdate', '');

            return true;
        }


        function validateOneChk(ctrl) {

            if ($('.onlyOneChk').length > 0) {
                var PrevVal = ctrl.checked;

                var chk1 = $('.onlyOneChk').find(':checkbox')[0];
                var chk2 = $('.onlyOneChk').find(':checkbox')[1];
                var chk3 = $('.onlyOneChk').find(':checkbox')[2];

                if (chk1 != undefined) {
                    chk1.checked = false;

                    if (chk1.id == ctrl.id) {
                        chk1.checked = PrevVal;
                    }
                }

                if (chk2 != undefined) {
                    chk2.checked = false;

                    if (chk2.id == ctrl.id) {
                        chk2.checked = PrevVal;
                    }
                }

                if (chk3 != undefined) {
                    chk3.checked = false;

                    if (chk3.id == ctrl.id) {
                        chk3.checked = PrevVal;
                    }
                }
            }
        }

        $(document).ready(
            function () {
                var dateBox = $('.formView').find('.dateinfo');

                if (dateBox) {
                    $('<span> (dd-MMM-yyyy)</span>').insertAfter(dateBox);
                }
            }
        );
    </script>
    <style>
        .dateinfo {
            width: 120px !important;
        }

        .ApplyB {
            font-weight: 800 !important;
        }

        .NoDisplay {
            display: none !important;
        }

        .SetHeading {
            border: none;
            font-weight: bold;
        }

        .EmpMastInfoUploadPhotoPnl {
            top: 30%;
            left: 30%;
            background-color: White;
            border-radius: 10px;
            position: fixed;
            border: 2px solid;
            padding: 20px;
        }

        .EmpMastInfoUploadPhotoPnlBack {
            top: 0%;
            left: 0%;
            width: 100%;
            height: 100%;
            background-color: rgba(97, 97, 97, 0.55);
            position: fixed;
        }

        .EmpMastInfoUploadDocLink {
            font-weight: normal;
            color: white;
        }

            .EmpMastInfoUploadDocLink:hover {
                font-weight: normal;
                color: white !important;
            }

        .lnkDownload {
            padding: 5px;
            margin-left: 10px;
        }

        .btnDel {
            margin-left: 10px;
            background-color: red !important;
            border-radius: 25px !important;
        }
    </style>
");
            // The style rules above connect to controls built later. .formView is the class of the
            // cell opened by control18 and the scope of the date-hint script.
            // EmpMastInfoUploadPhotoPnl positions pnlUploadPhoto as a fixed white box at 30% from
            // the top and left. EmpMastInfoUploadPhotoPnlBack makes pnlUploadPhotoBackground a
            // full-window translucent grey overlay behind it.
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(1008)),
                        ((int)(3451)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlHeaderContent method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
            // Fills the head placeholder's container. The master page runs this through the
            // CompiledTemplateBuilder registered in __BuildControlTree, so it executes when the
            // master instantiates its templates, not when the tree is first built.
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            // AddParsedSubObject appends children in call order. The meta/script literal must be
            // added before the script/style literal so the rendered head keeps SpineLapp.js ahead
            // of SpineTooltip.js and the inline functions.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// BuildControl__control4 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace-only literal that reproduces the line break and indentation of the
            // markup, so the rendered HTML keeps its layout. Similar short literals recur between
            // the server controls below.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(4629)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlScriptManager1 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            // The ScriptManager is the first server control in the body content. ASP.NET AJAX
            // allows only one per page, and it must precede controls that register scripts with
            // it.
            @__ctrl = new global::System.Web.UI.ScriptManager();
            // Each builder assigns the new control to the matching base-class field before
            // configuring it. Code in PersonalInfoEdit can therefore reach the control through
            // that field once the tree has been built.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(4635)),
                        ((int)(80)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control5 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens a div and a 750px-wide table with class SpineTabBody. Both stay open across
            // the body builders and are closed by the literal from control38. Any tag added here
            // needs a matching close there.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=" +
                    "\"750px\">\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(4715)),
                        ((int)(109)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control6 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(6155)),
                        ((int)(14)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control7 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the first table row and its title cell. Label2 is inserted between this
            // literal and control8, which closes the cell and row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(7466)),
                        ((int)(78)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel2 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // Label2 holds the fixed page heading. Its Text is assigned here, so it appears on
            // every request unless base-class code overwrites it.
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin runs before any other property is assigned, so a theme
            // stylesheet skin supplies defaults first. Values set on the following lines then take
            // precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Employee\'s Personal Info - Edit";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(7544)),
                        ((int)(89)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control8 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the title row and opens the note row. The note cell itself comes from tdNote,
            // a server control, not from literal markup.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(7633)),
                        ((int)(78)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control9 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Starts the note content inside tdNote: a "* Note" heading div and an opening
            // NoteBody div. control12 closes that div, and because all of this sits inside tdNote,
            // hiding the cell removes the whole note.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <div class=\"NoteHead\">\r\n                        * Note\r\n     " +
                    "               </div>\r\n                    <div class=\"NoteBody\">\r\n              " +
                    "          ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(7763)),
                        ((int)(174)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control10 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // One of two consecutive whitespace literals placed before lblNote within the NoteBody
            // div.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(8128)),
                        ((int)(26)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control11 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(8219)),
                        ((int)(26)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblNote building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblNote() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // lblNote starts with no text, so the NoteBody div renders with no visible message
            // until code assigns Text.
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNote";
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(8245)),
                        ((int)(49)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control12 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the NoteBody div opened by control9. The closing td comes from tdNote's own
            // rendering, not from a literal.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </div>\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(8294)),
                        ((int)(46)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControltdNote building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdNote() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // tdNote is a server-side HtmlTableCell rendered as a td element with an inline height
            // of 40px. Its five children, added in order, are the note heading literal, two
            // whitespace literals, lblNote and the closing div. Setting tdNote.Visible to false
            // drops the cell and every child from the output.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 40px");
            @__ctrl.ID = "tdNote";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblNote();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(7711)),
                        ((int)(634)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control13 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the note row, then opens a message row whose cell gets its 40px height inline
            // rather than through a server control. lblMsg sits between this literal and
            // control14.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height: 40px\">\r\n   " +
                    "                 ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(8345)),
                        ((int)(102)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblMsg building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            // FromArgb(0, 102, 153) is the colour #006699. It is set directly on the control, so
            // it overrides any ForeColor supplied by the skin applied two lines earlier.
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(153)));
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(8447)),
                        ((int)(70)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control14 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the message row and opens the row holding the two value boxes and their
            // labels, in the order txtNewVal, lblNewVal, txtOldVal, lblOldVal.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n  " +
                    "                  ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(8517)),
                        ((int)(104)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControltxtNewVal building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtNewVal() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            // txtNewVal is read-only and 15 pixels wide. ASP.NET does not apply posted text to a
            // read-only TextBox, so its value on postback is whatever server code last set and
            // view state carried, not anything the browser changed.
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtNewVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtNewVal";
            @__ctrl.ReadOnly = true;
            // Unit(15, Pixel) renders as a width of 15px. A larger value here widens the box
            // independently of the input1 CSS class.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(15, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(8621)),
                        ((int)(104)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control15 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(8725)),
                        ((int)(22)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblNewVal building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblNewVal() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblNewVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNewVal";
            // Caption placed after txtNewVal in the same cell. The box comes first and its
            // describing label follows it, the same order used for the old-value pair.
            @__ctrl.Text = "New Requested Value";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(8747)),
                        ((int)(80)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control16 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(8827)),
                        ((int)(22)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControltxtOldVal building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtOldVal() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtOldVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtOldVal";
            // FromArgb(255, 192, 192) is #FFC0C0, a light pink. It is the only visual difference
            // between this box and txtNewVal, which shares the input1 class, read-only flag and
            // 15px width.
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(255)), ((int)(192)), ((int)(192)));
            // Read-only for the same reason as txtNewVal: the shown value comes from server code,
            // and edits in the browser are not taken up on postback.
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(15, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(8849)),
                        ((int)(149)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control17 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(8998)),
                        ((int)(22)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblOldVal building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblOldVal() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblOldVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblOldVal";
            // Caption for txtOldVal, following it in the same cell as lblNewVal follows txtNewVal.
            @__ctrl.Text = "Existing Value";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(9020)),
                        ((int)(75)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control18 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the value-box row and opens a cell with class formView. The head script looks
            // for .dateinfo elements only inside this class, so FormView1 must stay inside this
            // cell for the date hints to appear.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td cl" +
                    "ass=\"formView\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(9095)),
                        ((int)(121)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlFormView1 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FormView @__BuildControlFormView1() {
            global::System.Web.UI.WebControls.FormView @__ctrl;
            // Only the ID is configured here. "FormView1" is embedded both in the postback target
            // string in lockBtn and in the element ID that script builds from parntId, so renaming
            // this control also requires changing the head script.
            @__ctrl = new global::System.Web.UI.WebControls.FormView();
            this.FormView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FormView1";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(9216)),
                        ((int)(81)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control19 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(9297)),
                        ((int)(22)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlSqlDataSource1 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            // SqlDataSource1 is a non-visual control that renders no markup. Only its ID is set in
            // this builder, and it sits in the same formView cell right after FormView1.
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(9319)),
                        ((int)(74)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control20 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the formView cell and row, then opens the row holding the upload overlay
            // panels.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n  " +
                    "                  ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(9393)),
                        ((int)(104)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control21 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(9635)),
                        ((int)(26)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control22 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens a small table inside pnlUploadPhoto. Its first row has one cell spanning two
            // columns, which holds lblErrMsgdoc above the file-picker row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <table>\r\n                                <tr>\r\n" +
                    "                                    <td colspan=\"2\">\r\n                         " +
                    "               ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(9789)),
                        ((int)(171)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblErrMsgdoc building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsgdoc() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // lblErrMsgdoc takes up the full-width first row of the upload dialog. It has no
            // initial Text, so the row renders empty until code sets one.
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsgdoc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsgdoc";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(9960)),
                        ((int)(56)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control23 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the error row and starts the picker row, whose left cell holds labelPhoto and
            // whose right cell, opened by control24, holds FileUploaddoc.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>" +
                    "\r\n                                <tr>\r\n                                    <t" +
                    "d>\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(10016)),
                        ((int)(204)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllabelPhoto building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllabelPhoto() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.labelPhoto = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "labelPhoto";
            // The caption ends with a space, so its text does not touch the file input that
            // follows in the next cell.
            @__ctrl.Text = "Select File to Upload ";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(10220)),
                        ((int)(84)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control24 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td" +
                    ">\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(10304)),
                        ((int)(127)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlFileUploaddoc building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload @__BuildControlFileUploaddoc() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            // FileUploaddoc is the file input in the upload dialog. Because it lives inside the
            // initially hidden panels, it is absent from the rendered form until both panels are
            // made visible.
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.FileUploaddoc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FileUploaddoc";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(10431)),
                        ((int)(52)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control25 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the picker row and opens a row whose left cell is empty. This aligns the
            // Upload and Cancel buttons under the file input rather than under its caption.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>" +
                    "\r\n                                <tr>\r\n                                    <t" +
                    "d></td>\r\n                                    <td>\r\n                            " +
                    "            ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(10483)),
                        ((int)(251)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlbtnUploaddoc building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnUploaddoc() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            // Each time the tree is built, the Click event is wired to btnUploaddoc_Click,
            // inherited from PersonalInfoEdit. Wiring on every build is what lets the handler run
            // on the postback that this button raises.
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnUploaddoc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnUploaddoc";
            @__ctrl.Text = "Upload";
            @__ctrl.Click += new global::System.EventHandler(this.btnUploaddoc_Click);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(10734)),
                        ((int)(90)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control26 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(10824)),
                        ((int)(42)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlbtnCanceldoc building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnCanceldoc() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            // Same wiring pattern as the Upload button, routing clicks to btnCanceldoc_Click from
            // the base class. The two buttons are separated only by the whitespace literal from
            // control26.
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnCanceldoc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCanceldoc";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new global::System.EventHandler(this.btnCanceldoc_Click);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(10866)),
                        ((int)(90)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control27 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the button row and the inner table opened by control22, ending the dialog's
            // markup inside pnlUploadPhoto.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>" +
                    "\r\n                            </table>\r\n                        ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(10956)),
                        ((int)(146)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlpnlUploadPhoto building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlUploadPhoto() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            // pnlUploadPhoto is the dialog box, styled as a fixed-position white panel. Visible
            // false means neither the panel nor any of its eleven children is rendered. Those
            // children, added in order, are literals, the error label, caption, file input and the
            // two buttons.
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlUploadPhoto = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlUploadPhoto";
            @__ctrl.CssClass = "EmpMastInfoUploadPhotoPnl";
            @__ctrl.Visible = false;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblErrMsgdoc();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllabelPhoto();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.FileUpload @__ctrl6;
            @__ctrl6 = this.@__BuildControlFileUploaddoc();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Button @__ctrl8;
            @__ctrl8 = this.@__BuildControlbtnUploaddoc();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Button @__ctrl10;
            @__ctrl10 = this.@__BuildControlbtnCanceldoc();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl11);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(9661)),
                        ((int)(1453)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control28 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11114)),
                        ((int)(22)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlpnlUploadPhotoBackground building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlUploadPhotoBackground() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            // pnlUploadPhotoBackground is the full-window overlay and the parent of
            // pnlUploadPhoto, and both start hidden. A hidden parent hides its children whatever
            // their own setting, so showing the dialog needs both set visible. With only the
            // background visible you get just the grey overlay, and with only the inner panel
            // visible nothing renders.
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlUploadPhotoBackground = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlUploadPhotoBackground";
            @__ctrl.CssClass = "EmpMastInfoUploadPhotoPnlBack";
            @__ctrl.Visible = false;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Panel @__ctrl2;
            // Nesting the dialog inside the overlay keeps the overlay behind it in rendering
            // order. Moving it outside would change both the visibility coupling and the stacking.
            @__ctrl2 = this.@__BuildControlpnlUploadPhoto();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(9497)),
                        ((int)(1651)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control29 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the overlay row and opens the last content row, whose cell holds all nine
            // hidden fields, each separated by a whitespace literal.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n  " +
                    "                  ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11148)),
                        ((int)(104)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnBackPageMnu building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnBackPageMnu() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            // hdnBackPageMnu and the eight HiddenFields after it render as hidden inputs. Their
            // values travel to the browser and come back with each postback, giving base-class
            // code a way to carry values across requests outside view state. Each starts with no
            // value assigned here.
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnBackPageMnu = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnBackPageMnu";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11252)),
                        ((int)(54)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control30 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11306)),
                        ((int)(22)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnRequest building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnRequest() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            // hdnRequest follows the same pattern as the other hidden fields. Only its ID and
            // template owner are set.
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnRequest = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnRequest";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11328)),
                        ((int)(50)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control31 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11378)),
                        ((int)(22)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnempcode building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnempcode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            // hdnempcode is one of the nine hidden fields. Its value is posted back from the
            // browser together with the rest of the form.
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnempcode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnempcode";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11400)),
                        ((int)(50)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control32 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11450)),
                        ((int)(22)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnAllowTaRegime building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnAllowTaRegime() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            // hdnAllowTaRegime is built like the other hidden fields. Its position among them
            // affects only the rendered order, not how code looks it up.
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnAllowTaRegime = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnAllowTaRegime";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11472)),
                        ((int)(56)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control33 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11528)),
                        ((int)(22)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnFor building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnFor() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            // hdnFor: another hidden field inside the same table cell, with only its ID set here.
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnFor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFor";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11550)),
                        ((int)(46)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control34 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11596)),
                        ((int)(22)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnFamMem building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnFamMem() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            // hdnFamMem: a hidden field built with the same two settings, template owner and ID,
            // as its neighbours.
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnFamMem = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFamMem";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11618)),
                        ((int)(49)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control35 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11667)),
                        ((int)(22)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnDoc building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnDoc() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            // hdnDoc and the hdnDoc_old field that follows are built identically. Any difference
            // between them comes from values assigned by other code.
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnDoc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnDoc";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11689)),
                        ((int)(46)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control36 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11735)),
                        ((int)(22)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnDoc_old building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnDoc_old() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            // hdnDoc_old differs from hdnDoc only by its ID.
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnDoc_old = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnDoc_old";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11757)),
                        ((int)(50)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control37 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11807)),
                        ((int)(22)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlhdnSpouseSrCitizen building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnSpouseSrCitizen() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            // hdnSpouseSrCitizen is the last hidden field. The literal after it closes the cell
            // and the layout.
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnSpouseSrCitizen = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnSpouseSrCitizen";
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11829)),
                        ((int)(58)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control38 building method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the hidden-field cell and row, adds a 20px-high empty spacer row, then closes
            // the table and div opened by control5. This literal must remain the last child added
            // by __BuildControlBodyContent.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"" +
                    "height: 20px\">\r\n                <td></td>\r\n            </tr>\r\n        </tab" +
                    "le>\r\n    </div>\r\n");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(11887)),
                        ((int)(159)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlBodyContent method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(global::System.Web.UI.Control @__ctrl) {
            // Builds the body placeholder's content as 43 children appended in order, alternating
            // literals that carry the table's opening and closing tags with server controls. The
            // order defines the layout: moving a server control past a literal moves it into a
            // different row or cell in the rendered HTML.
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            // The container is the master page's placeholder instance passed in by the template
            // builder. Casting it to IParserAccessor gives access to AddParsedSubObject, which
            // appends each child in the order called.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.ScriptManager @__ctrl2;
            // The ScriptManager is added right after the leading whitespace, ahead of every other
            // server control in this content.
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8;
            // tdNote arrives fully populated from its own builder, so the whole note cell is
            // appended as a single child here.
            @__ctrl8 = this.@__BuildControltdNote();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.TextBox @__ctrl12;
            @__ctrl12 = this.@__BuildControltxtNewVal();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControllblNewVal();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.TextBox @__ctrl16;
            @__ctrl16 = this.@__BuildControltxtOldVal();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.@__BuildControllblOldVal();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.WebControls.FormView @__ctrl20;
            // FormView1 and SqlDataSource1 are both placed in the formView cell, separated only by
            // whitespace.
            @__ctrl20 = this.@__BuildControlFormView1();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl22;
            @__ctrl22 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.WebControls.Panel @__ctrl24;
            // Only the outer overlay panel is added here. The dialog panel and its controls reach
            // the tree through it.
            @__ctrl24 = this.@__BuildControlpnlUploadPhotoBackground();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.WebControls.HiddenField @__ctrl26;
            @__ctrl26 = this.@__BuildControlhdnBackPageMnu();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.WebControls.HiddenField @__ctrl28;
            @__ctrl28 = this.@__BuildControlhdnRequest();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.WebControls.HiddenField @__ctrl30;
            @__ctrl30 = this.@__BuildControlhdnempcode();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.WebControls.HiddenField @__ctrl32;
            @__ctrl32 = this.@__BuildControlhdnAllowTaRegime();
            @__parser.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.WebControls.HiddenField @__ctrl34;
            @__ctrl34 = this.@__BuildControlhdnFor();
            @__parser.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl35);
            global::System.Web.UI.WebControls.HiddenField @__ctrl36;
            @__ctrl36 = this.@__BuildControlhdnFamMem();
            @__parser.AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl37);
            global::System.Web.UI.WebControls.HiddenField @__ctrl38;
            @__ctrl38 = this.@__BuildControlhdnDoc();
            @__parser.AddParsedSubObject(@__ctrl38);
            global::System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl39);
            global::System.Web.UI.WebControls.HiddenField @__ctrl40;
            @__ctrl40 = this.@__BuildControlhdnDoc_old();
            @__parser.AddParsedSubObject(@__ctrl40);
            global::System.Web.UI.LiteralControl @__ctrl41;
            @__ctrl41 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl41);
            global::System.Web.UI.WebControls.HiddenField @__ctrl42;
            @__ctrl42 = this.@__BuildControlhdnSpouseSrCitizen();
            @__parser.AddParsedSubObject(@__ctrl42);
            global::System.Web.UI.LiteralControl @__ctrl43;
            @__ctrl43 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl43);
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.personalinfoedit_aspx @__ctrl) {
            // The master page is set while the tree is being built, before the page's PreInit
            // stage, and must be in place by then. MasterPg.master also appears in the dependency
            // list built by the constructor.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // Always makes ASP.NET encrypt this page's view state on every response, regardless of
            // whether any control requests it.
            @__ctrl.ViewStateEncryptionMode = global::System.Web.UI.ViewStateEncryptionMode.Always;
            // After each postback the browser returns to its previous scroll position, which keeps
            // the form in view after an update or upload.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs InitializeCulture before any content template is instantiated, so culture
            // settings are in effect when controls and their text are later built and rendered.
            this.InitializeCulture();
            // The placeholder names must match ContentPlaceHolder IDs in MasterPg.master. The
            // builder method is not run here but later, when the master instantiates the template
            // into its placeholder.
            this.AddContentTemplate("HeadContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The only direct children of the page are these whitespace literals. A content page
            // may contain nothing outside its content sections besides whitespace, and the master
            // page's control tree takes over rendering.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the tree is built, then dependencies are
            // attached. This relies on the constructor having already filled __fileDependencies,
            // which holds because construction always precedes FrameworkInitialize.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.personalinfoedit_aspx.@__fileDependencies);
            // Disables ASP.NET request validation for this page and, by inheritance, its child
            // controls. Posted values are then not rejected for containing markup-like text.
            this.ValidateRequestMode = global::System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// GetTypeHashCode method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns the same fixed integer for every instance and request. The base Page uses it
            // as this type's identity, so the value should not vary at run time.
            return 269413253;
        }
        
        /// <summary>
        /// ProcessRequest method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // The IHttpHandler entry point only forwards to the base page, which runs the full
            // page lifecycle, including FrameworkInitialize, for this request.
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Defaults to false. It is the only guard between the first construction, which builds the
        /// dependency list, and all later ones, which reuse it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built once in the constructor and read by
        /// FrameworkInitialize on every request. It is typed object because only the wrapping and
        /// unwrapping calls interpret it.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Initialized once when the type is first used, before any constructor runs. Tracing is
        /// therefore either active for every request or inactive for all of them for the lifetime
        /// of the loaded type.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}

#pragma warning restore 1591
