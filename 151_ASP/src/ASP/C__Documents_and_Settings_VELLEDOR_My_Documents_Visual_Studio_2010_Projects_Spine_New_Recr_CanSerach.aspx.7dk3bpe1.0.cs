/*
 * Builds the control tree for the candidate search page. Each private builder creates one HTML
 * fragment or one server control, sets its ID and properties, stores server controls in page
 * fields, reports the new control to an optional trace hook, and returns it. Container builders
 * call their child builders and attach the results with AddParsedSubObject in document order. Many
 * HTML fragments open a table, row or cell that a later fragment closes, so the markup is only
 * valid when that order is kept. The constructor records the page's virtual path and, on first
 * construction only, a shared list of the files the page depends on.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Control = System.Web.UI.Control;
    using WebControl = System.Web.UI.WebControls.WebControl;

    [CompilerGlobalScopeAttribute()]
    
    public partial class recr_canserach_aspx : global::CanSerach, IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page in the application domain. It stays false until a
        /// constructor has stored the dependency list, so later constructions skip building the
        /// list again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds what GetWrappedFileDependencies returned for the ten paths listed in the
        /// constructor. It is static, so one object built by the first instance serves all later
        /// requests.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's own path, fills the static dependency list on first use, and sets the
        /// request's script timeout. Each request creates a new instance, so the path and timeout
        /// lines run every time but the dependency block normally runs once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public recr_canserach_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Recr/CanSerach.aspx";
            // Guarded by the static flag so the ten-entry array and its wrapped form are built
            // only while the flag is still false.
            if ((global::ASP.recr_canserach_aspx.@__initialized == false)) {
                // Sized for exactly the ten entries written below (indices 0 to 9). Adding another
                // dependency means growing this size as well, or the extra assignment throws
                // IndexOutOfRangeException.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/Recr/CanSerach.aspx";
                dependencies[2] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/Recr/CanSerach.aspx.cs";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // Converts the virtual paths into the form the page framework keeps for
                // dependencies and caches the result in the shared static field.
                global::ASP.recr_canserach_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the wrapped list is stored. If the call above throws, the flag
                // stays false and the next instance tries again.
                global::ASP.recr_canserach_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds. 30,000,000 seconds divided by 86,400 seconds
            // per day is about 347 days. It applies to the current request and is set again on
            // every construction.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the first header fragment. It contains two meta tags that ask for a half-second
        /// blend transition when the page is entered and left, a style block, and a script include.
        /// Classes declared here, such as candidate, tdHeading and Canheight20, are used by later
        /// fragments in the body, so renaming one here means renaming it there too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <style type=\"text/css\">\r\n        .style1 {\r\n            color: #FFFFFF;\r\n        }\r\n\r\n        .style2 {\r\n            color: #FFFFFF;\r\n            font-family: Verdana;\r\n            font-size: 10pt;\r\n        }\r\n\r\n        .style3 {\r\n            color: #FFFFFF;\r\n            height: 8px;\r\n        }\r\n        /**/\r\n        .candidate {\r\n            font-family: Verdana;\r\n            font-size: 10pt;\r\n            padding-bottom: 5px;\r\n            border-style: solid;\r\n            background-color: #f1f1f1;\r\n            border-width: thin;\r\n        }\r\n\r\n        .canNoLeftPad {\r\n            padding-left: 0px;\r\n        }\r\n\r\n        .tableWidth {\r\n            width: 500px;\r\n        }\r\n\r\n        .tdPadding {\r\n            width: 30%;\r\n            padding-left: 0px;\r\n        }\r\n\r\n        .tdHeading {\r\n            font-family: Verdana;\r\n            font-size: 10pt;\r\n            color: White;\r\n        }\r\n\r\n        .Canheight20 {\r\n            height: 20px;\r\n        }\r\n\r\n        .CanHW2025 {\r\n            height: 20px;\r\n            width: 25%;\r\n        }\r\n    </style>\r\n    <script src=\"../navbar_files/SpineLapp.js\" language=\"javascript\" type=\"text/javascript\"></script>\r\n\r\n    ");
            // Ties the literal to this page as its template control, as the other header literals
            // and the ScriptManager builder also do.
            @__ctrl.TemplateControl = this;
            // Five arguments passed unchanged to the trace hook: the control, a null, two integers
            // and a flag. In this file the flag is true for every literal fragment and false for
            // every server control.
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            710,
                            1327,
                            true};
            // Does nothing when the trace helper could not be loaded, so building the page never
            // depends on tracing being present.
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Finds a public method by name on the trace helper type named in the string. It returns
        /// null when that type cannot be loaded or has no public method with that name. The result
        /// is meant for the cached method that the trace call checks.
        /// </summary>
        private static MethodInfo __PageInspector_LoadHelper(string helperName) {
            // throwOnError is false, so a missing assembly or type gives null instead of an
            // exception. ignoreCase is false, so the type name must match exactly.
            Type helperType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                // GetMethod returns null when no public method of this name exists. It throws
                // AmbiguousMatchException if the type has more than one public overload with that
                // name.
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards one control's trace data to the loaded helper, or does nothing when no helper
        /// method was found. Every builder in this file calls it just before returning its control.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                // The first argument is null because the target is called as a static method. The
                // array is spread into the method's arguments, so its length and element types
                // must match the helper's signature or Invoke throws.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the second header fragment, an inline script. ValidateForm clears lblErrMsg and
        /// checks that the "from" experience value is not greater than the "to" value when both are
        /// chosen. It then checks that both create dates are blank or in dd-MMM-yy form and that
        /// the from date is not after the to date. It stops with an error message on the first
        /// failure. On success it greys out and disables the search button, disables the clear
        /// button, and posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // Element lookups prefix ids with parntId, and the postback target hard-codes
            // btnSearch's unique name under the body content placeholder. Renaming that button or
            // placeholder breaks the search postback. openSearch and openSearchVacancy store the
            // target element's id in a hidden field, then open a popup with a CallFrom query. The
            // vacancy variant also passes the hdnHRCode value and reqfor=HR.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n\r\n        function ValidateForm() {\r\n\r\n            document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"\";\r\n\r\n            var fromVal = document.getElementById(parntId + \"drpExpFrom\").value;\r\n            var toVal = document.getElementById(parntId + \"drpExpTo\").value;\r\n\r\n            if (toVal != \"--Select--\" && fromVal != \"--Select--\") {\r\n                if (CompareValue('drpExpFrom', 'drpExpTo') == false) {\r\n                    //commented to add toaster on 21/10/2020 by Alex for PMS Task 259\r\n                    //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* From value can not be greater than to value.\";\r\n                    messageMgr.ShowError('* From value can not be greater than to value.');\r\n\r\n                    return false;\r\n                }\r\n            }\r\n            //Added by Sam Reed on 06-Jul-2017\r\n            if (ValidateDateAllowBlank('txtCreateFromDt') == false) {\r\n                 //commented to add toaster on 21/10/2020 by Alex for PMS Task 259\r\n               // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Candidate Create from Date should be in dd-MMM-yy format.\";\r\n                messageMgr.ShowError('* Candidate Create from Date should be in dd-MMM-yy format.');\r\n                return false;\r\n            }\r\n            if (ValidateDateAllowBlank('txtCreateToDt') == false) {\r\n                //commented to add toaster on 21/10/2020 by Alex for PMS Task 259\r\n               // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Candidate Create to Date should be in dd-MMM-yy format.\";\r\n                 messageMgr.ShowError('* Candidate Create to Date should be in dd-MMM-yy format.');\r\n                return false;\r\n            }\r\n            if (CompdareDate('txtCreateFromDt', 'txtCreateToDt') == false) {\r\n                //commented to add toaster on 21/10/2020 by Alex for PMS Task 259\r\n               // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* From Create date can not be greater than to Create date.\";\r\n                messageMgr.ShowError('* From Create date can not be greater than to Create date.');\r\n                return false;\r\n            }\r\n\r\n            document.getElementById(parntId + \"btnSearch\").style.backgroundColor = '#808080';\r\n            document.getElementById(parntId + \"btnSearch\").disabled = true;\r\n            document.getElementById(parntId + \"btnClear\").disabled = true;\r\n            __doPostBack('ctl00$BodyContentPlaceHolder$btnSearch', '');\r\n            return true;\r\n        }\r\n\r\n        function openSearch(ref, hdnfield, hdnQuery) {\r\n\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n\r\n            var datepopup;\r\n\r\n            datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n        }\r\n\r\n        function IMG1_onclick() {\r\n\r\n        }\r\n\r\n        function openSearchVacancy(ref, hdnfield, hdnQuery) {\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            var HRCodeFilter = \"&Emp_CodeHR=\" + $('#' + parntId + 'hdnHRCode').val();\r\n\r\n            var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + HRCodeFilter + \"&reqfor=HR\", \"Search\", \"left=5,top=140,height=285,width=850,scrollbars=1\");\r\n        }\r\n    </script>\r\n");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            2123,
                            3439,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the supplied container with the two header fragments. It casts the container to
        /// IParserAccessor so the literals are added the same way parsed markup would be.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Added first so the styles and the script include come before the inline script in
            // the rendered output.
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// A whitespace-only literal placed between other body elements. It keeps the rendered
        /// layout the same as the page's source text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            5732,
                            6,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager and stores it in the ScriptManager1 field so
        /// code-behind can reach it. A page may hold only one ScriptManager, so another builder
        /// must not create a second one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            5738,
                            80,
                            false};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Another whitespace-only literal between body elements.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            5818,
                            6,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that indents the start of the main layout table that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            6059,
                            14,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the 750px outer table, its first row and the heading cell. That cell is left open
        /// for lblHeading and is closed by the next fragment after the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n                    <tr>\r\n                        <td class=\"SpineTD\">\r\n                            ");
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            6118,
                            194,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the heading label. No text is set here, so it renders empty unless its Text is
        /// assigned later in the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeading() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeading = @__ctrl;
            // The style-sheet skin is applied before the ID and any properties are set, so values
            // set in this builder take priority over skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHeading";
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            6312,
                            54,
                            false};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading cell and row, then opens a 40px-high row and cell that hold the error
        /// label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"height: 40px\">\r\n                            ");
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            6366,
                            165,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the error label that shows messages in red. The client-side ValidateForm clears
        /// its contents before it checks the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            // Set after the skin is applied, so red wins over any skin colour for this label.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            6531,
                            69,
                            false};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the error row. The table stays open for the rows that follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    ");
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            6600,
                            80,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a new row and cell inside the outer table for the content that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td>\r\n                            ");
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            7801,
                            86,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the "Search Text" block inside the panel. This is a 98%-wide table with a
        /// white-on-dark heading cell, then a grey bordered cell containing an inner table whose
        /// first cell is left open for Label1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <table style=\"width: 98%\">\r\n                                    <tr>\r\n                                        <td class=\"SpineTDLight\" style=\"font-family: Verdana; font-size: 10pt;\">\r\n                                            <strong style=\"color: White\">Search Text</strong>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td style=\"padding-bottom: 5px; border-style: solid; background-color: #f1f1f1; border-width: thin\">\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            7932,
                            808,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label next to the free-text search box, with fixed text "Search
        /// Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Search Text";
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            8740,
                            69,
                            false};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the next cell for the search text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            8809,
                            175,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the free-text search input and gives it the input350 CSS class after the skin is
        /// applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSerachData() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSerachData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSerachData";
            @__ctrl.CssClass = "input350";
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            8984,
                            81,
                            false};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the inner table, the bordered cell and the block table. It adds a spacer row
        /// using the Canheight20 class declared in the header styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr class=\"Canheight20\">\r\n                                        <td></td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            9065,
                            486,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel around the search-text block. It creates five children and adds each
        /// one immediately, so they render in exactly the order written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlSearchData() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlSearchData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlSearchData";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            // The panel is cast to IParserAccessor once and reused for all five additions. Each
            // child is added right after it is built, which keeps the open and close tags of the
            // fragments balanced.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtSerachData();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The panel reports itself to the trace hook only after its children, so children are
            // traced before their container.
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            7887,
                            1676,
                            false};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the panel's cell and row, then starts the "Total Work Experience" section. This
        /// is a heading row, a grey bordered cell, and a 650px inner table with a 5px spacer row
        /// spanning nine columns. The first cell is left open for drpExpFrom.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            <table cellpadding=\"0\" cellspacing=\"0\" style=\"width: 98%\">\r\n                                <tr>\r\n                                    <td class=\"SpineTDLight\" style=\"font-family: Verdana; font-size: 10pt; color: White;\">\r\n                                        <strong style=\"color: White\">Total Work Experience</strong>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"font-family: Verdana; font-size: 10pt; padding-bottom: 5px; border-style: solid; background-color: #f1f1f1; border-width: thin\">\r\n                                        <table style=\"width: 650px\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                            <tr>\r\n                                                <td colspan=\"9\" style=\"height: 5px\"></td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td style=\"width: 20%; padding-left: 0px\">\r\n                                                    ");
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            9563,
                            1252,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first experience range list with ID drpExpFrom. The client-side ValidateForm
        /// looks it up by this ID and compares it with drpExpTo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpExpFrom() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpExpFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpExpFrom";
            // A control that is not visible renders no markup, so this list does not appear in the
            // page unless Visible is switched on during the request.
            @__ctrl.Visible = false;
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            10815,
                            138,
                            false};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the drpExpFrom cell and opens a 30%-wide cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td style=\"width: 30%;\">\r\n                                                    ");
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            10953,
                            183,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes that cell and opens a 20%-wide cell for drpExpTo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td style=\"width: 20%\">\r\n                                                    ");
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            11160,
                            182,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second experience range list with ID drpExpTo. Its value is compared against
        /// drpExpFrom on the client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpExpTo() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpExpTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpExpTo";
            // Hidden in the same way as drpExpFrom, so neither range list renders by default.
            @__ctrl.Visible = false;
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            11342,
                            136,
                            false};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the drpExpTo cell and opens another 30%-wide cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td style=\"width: 30%\">\r\n                                                    ");
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            11478,
                            182,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the first row of the experience table with a three-column filler cell. It then
        /// starts the second row, whose first cell holds drpMinYears.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td colspan=\"3\"></td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            11684,
                            335,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the minimum-years list. No items are declared here, so it starts empty unless
        /// items are added later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpMinYears() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpMinYears = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpMinYears";
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            12019,
                            123,
                            false};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the minimum-years cell and opens the cell for minimum months.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            12142,
                            163,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the minimum-months list. Like the years list, it has no items declared here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpMinMonths() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpMinMonths = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpMinMonths";
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            12305,
                            124,
                            false};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the months cell and adds a "Min." caption cell after the two minimum lists, then
        /// opens the cell for maximum years.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>Min.\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            12429,
                            276,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the maximum-years list, placed to the right of the "Min." caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpMaxYears() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpMaxYears = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpMaxYears";
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            12705,
                            123,
                            false};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the maximum-years cell and opens the cell for maximum months.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            12828,
                            163,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the maximum-months list, the last list of the experience row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpMaxMonths() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpMaxMonths = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpMaxMonths";
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            12991,
                            124,
                            false};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the "Max." caption, then closes the experience table, its section cell and row. It
        /// inserts a 20px spacer row and opens the "Candidate Unique Information" section using the
        /// tdHeading and candidate classes from the header styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>Max.\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr style=\"height: 20px\">\r\n                                    <td></td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"SpineTDLight tdHeading\">\r\n                                        <strong style=\"color: White\">Candidate Unique Information</strong>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"candidate\">\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            13115,
                            1102,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the first unique-information list. Its text starts empty,
        /// so it shows nothing unless the text is set later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUniqueInfo1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUniqueInfo1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUniqueInfo1";
            @__ctrl.Text = "";
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            14217,
                            66,
                            false};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first caption cell and opens the cell for its drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            14283,
                            163,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first unique-information drop-down, bound by data source ID rather than by
        /// code-behind assignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlUniqueInfo1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlUniqueInfo1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlUniqueInfo1";
            // The ID is looked up when the list is data-bound. A data source control with ID
            // SqlDataSource9 must be reachable from this list's naming container at that time, or
            // binding throws.
            @__ctrl.DataSourceID = "SqlDataSource9";
            @__ctrl.DataTextField = "mUniqueInfo1";
            // Text and value come from the same column, so the selected value is exactly the text
            // the user sees. For example, choosing an item displayed as "A12" posts "A12".
            @__ctrl.DataValueField = "mUniqueInfo1";
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            14446,
                            272,
                            false};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first drop-down's cell and opens the cell for the second caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            14718,
                            163,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the second unique-information list. It also starts with
        /// empty text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUniqueInfo2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUniqueInfo2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUniqueInfo2";
            @__ctrl.Text = "";
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            14881,
                            66,
                            false};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the second caption cell and opens the cell for the second drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            14947,
                            163,
                            true};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second unique-information drop-down. It follows the same pattern as the first
        /// but with its own data source and column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlUniqueInfo2() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlUniqueInfo2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlUniqueInfo2";
            // Resolved by ID when the list is data-bound, like the first list. It uses
            // SqlDataSource10 and the mUniqueInfo2 column for both text and value.
            @__ctrl.DataSourceID = "SqlDataSource10";
            @__ctrl.DataTextField = "mUniqueInfo2";
            @__ctrl.DataValueField = "mUniqueInfo2";
            object[] parameters = new object[] {
                            @__ctrl,
                            null,
                            15110,
                            273,
                            false};
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
    }
}
