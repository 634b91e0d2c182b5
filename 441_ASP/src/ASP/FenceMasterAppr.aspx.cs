/*
 * Builds the server-side control tree for a page that approves fences, running as an HTTP handler
 * on top of the Atten_FenceMaster page class. The constructor ties the instance to its markup
 * path, stores the list of page, master and user-control files once per application domain, and
 * raises the script timeout. Small builder methods each create one control or literal block,
 * assign the matching page field, set its properties and wire its events. Container builders (the
 * content builder, Menu1, cboReports and View2) call those builders in markup order and add the
 * results as children. Every builder also hands its control to an optional tracing hook, which
 * does nothing unless its helper assembly can be loaded.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// atten_fencemasterappr_aspx class
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class atten_fencemasterappr_aspx : global::Atten_FenceMaster, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time dependency setup in the constructor. It starts false and is set true
        /// only after the first instance stores the dependency list, so later instances skip
        /// rebuilding it. Being static, it is shared by every request in the application domain.
        /// </summary>
        static bool __initialized = false;
        
        /// <summary>
        /// Holds the wrapped dependency list shared by every instance of this page type. It is
        /// typed as object, and only the constructor's first pass fills it.
        /// </summary>
        static object __fileDependencies;
        /// <summary>
        /// Each request gets a new page instance, so this runs per request. The dependency block
        /// runs only while the static flag is still false, but the path and timeout assignments run
        /// every time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public atten_fencemasterappr_aspx() {
            // Ties this instance to its markup file. The framework uses this path to locate the
            // page, for example when resolving relative URLs such as the ../navbar_files and
            // ../Images paths used below.
            this.AppRelativeVirtualPath = "~/Atten/FenceMasterAppr.aspx";
            if ((global::ASP.atten_fencemasterappr_aspx.__initialized == false)) {
                // Ten entries: the master page and its code file, this page and its code file, and
                // three user controls, each with markup and code file. The array size must equal
                // the number of assignments, so adding a dependency means growing the array as
                // well; an index past the end throws IndexOutOfRangeException.
                string[] fileDependencies = new string[10];
                fileDependencies[0] = "~/MasterPg.master";
                fileDependencies[1] = "~/UserControls/UserAgreement.ascx.cs";
                fileDependencies[2] = "~/MasterPg.master.cs";
                fileDependencies[3] = "~/UserControls/PrivacyPolicy.ascx";
                fileDependencies[4] = "~/Atten/FenceMasterAppr.aspx";
                fileDependencies[5] = "~/Atten/FenceMasterAppr.aspx.cs";
                fileDependencies[6] = "~/UserControls/UserAgreement.ascx";
                fileDependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                fileDependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                fileDependencies[9] = "~/UserControls/Disclaimer.ascx";
                // Converts the virtual paths into the form the page framework keeps for change
                // tracking and stores it in the shared field. This assignment comes before the
                // flag is set, so if it throws, the flag stays false and the next instance tries
                // again.
                global::ASP.atten_fencemasterappr_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.atten_fencemasterappr_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400 ≈ 347.2) before the request is cut off. It is assigned on every construction,
            // not only the first, because it sits outside the one-time block.
            this.Server.ScriptTimeout = 30000000;
        }
        /// <summary>
        /// Builds the first literal of the head content: two meta tags asking for a half-second
        /// blend transition on page enter and exit, and a script include. The include path
        /// ../navbar_files/SpineLapp.js is relative, so it resolves against the /Atten folder the
        /// page lives in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta" +
                    " http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script src=" +
                    "\"../navbar_files/SpineLapp.js\" language=\"javascript\" type=\"text/javascript\"></" +
                    "script>\r\n    ");
            // Records this page as the literal's owning template, so the literal is treated as
            // part of this page's markup rather than the master's.
            @__ctrl.TemplateControl = this;
            // Passes the control, a null, two integers and a flag to the tracing hook. When the
            // tracing helper was not found, the call returns without doing anything, so these
            // numbers never affect rendering.
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        338,
                        254,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Looks up a tracing helper type by its assembly-qualified name. The first false makes a
        /// missing assembly or type return null instead of throwing, and the second false keeps the
        /// name match case-sensitive. On success it returns the public method named helperName,
        /// which is itself null if no such method exists. GetMethod throws AmbiguousMatchException
        /// if the name is overloaded.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft" +
                    ".VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, Publ" +
                    "icKeyToken=b03f5f7f11d50a3a", false, false);
            // Only a type that resolved can be asked for a method; otherwise null is returned and
            // tracing stays off.
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Forwards trace data to the cached static MethodInfo. Callers pass one object array,
        /// which the params parameter takes as the argument list itself, so the helper receives
        /// five separate arguments. The target is null because the helper is a static method. Any
        /// exception the helper throws comes back wrapped in TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters) {
            // A null method means the helper could not be loaded, and tracing is silently skipped.
            if ((global::ASP.atten_fencemasterappr_aspx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.atten_fencemasterappr_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        /// <summary>
        /// Builds the second head literal: an inline script block and a .Fence CSS rule. The script
        /// holds two search pop-up openers, a form validator and a keystroke filter. Every element
        /// lookup is written as parntId plus a server ID, so it only finds an element when parntId
        /// holds the client-ID prefix that the content placeholder adds to its controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // openShiftSearch and openFenceSearch do the same thing. Each stores parntId+ref in
            // the hidden field named by hdnfield, then opens ../GenericSerach.aspx in a 785x285
            // pop-up with CallFrom set to hdnQuery. ValidateForm clears lblErrMsg and then checks,
            // in order, the name field and eight coordinate boxes (txtNWX, txtNEX, txtNWY, txtNEY,
            // txtSWY, txtSEY, txtSWX, txtSEX); the messages call the X boxes latitude and the Y
            // boxes longitude. It stops at the first trimmed-empty box, shows its message through
            // messageMgr.ShowError, scrolls to the top and returns false. It returns true only
            // when all nine are filled. onlyNumberNew accepts key codes up to 31 (control keys),
            // 46 (the period) and 48 to 57 (digits 0 to 9). Any other code, such as 45 for a minus
            // sign, returns false, so negative coordinates cannot be typed into boxes that use
            // this filter.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n        function " +
                    "openShiftSearch(ref, hdnfield, hdnQuery) {\r\n\r\n            document.getElementBy" +
                    "Id(parntId + hdnfield).value = parntId + ref;\r\n            var datepopup = win" +
                    "dow.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,h" +
                    "eight=285,width=785,scrollbars=1\");\r\n\r\n        }\r\n\r\n        function openFenceS" +
                    "earch(ref, hdnfield, hdnQuery) {\r\n\r\n            document.getElementById(parntId" +
                    " + hdnfield).value = parntId + ref;\r\n            var datepopup = window.open(\"../" +
                    "GenericSerach.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,wid" +
                    "th=785,scrollbars=1\")\r\n        }\r\n        function IMG1_onclick() {\r\n\r\n\r\n        }\r\n" +
                    "\r\n        function ValidateForm() {\r\n            document.getElementById(parntId + " +
                    "\'lblErrMsg\').innerHTML = \'\';\r\n\r\n            if (document.getElementById(parntId + " +
                    "\'txtFenceName\').value.trim() == \"\") {\r\n                //commented to add toaster" +
                    " on 30/10/2020 by Ravi for PMS Task 259\r\n               // document.getElementBy" +
                    "Id(parntId + \'lblErrMsg\').innerHTML = \'* Fence Name can not be blank.\';\r\n         " +
                    "       messageMgr.ShowError(\'* Fence Name can not be blank.\');\r\n                $(" +
                    "\'body\').scrollTop(\'0\');\r\n                return false;\r\n            }\r\n            ela" +
                    "se if (document.getElementById(parntId + \'txtNWX\').value.trim() == \"\") {\r\n         " +
                    "        //commented to add toaster on 30/10/2020 by Ravi for PMS Task 259\r\n        " +
                    "       // document.getElementById(parntId + \'lblErrMsg\').innerHTML = \'* North Wes" +
                    "t Latitude can not be blank \';\r\n                messageMgr.ShowError(\'* North West " +
                    "Latitude can not be blank \');\r\n                $(\'body\').scrollTop(\'0\');\r\n             " +
                    "   return false;\r\n            }\r\n            else if (document.getElementById(parn" +
                    "tId + \'txtNEX\').value.trim() == \"\") {\r\n                //commented to add toaster " +
                    "on 30/10/2020 by Ravi for PMS Task 259\r\n               // document.getElementBy" +
                    "Id(parntId + \'lblErrMsg\').innerHTML = \'* North East Latitude can not be blank \';\r\n " +
                    "               messageMgr.ShowError(\'* North East Latitude can not be blank \');\r\n" +
                    "                $(\'body\').scrollTop(\'0\');\r\n                return false;\r\n            }" +
                    "\r\n            else if (document.getElementById(parntId + \'txtNWY\').value.trim() =" +
                    "= \"\") {\r\n                //commented to add toaster on 30/10/2020 by Ravi for PMS" +
                    " Task 259\r\n                //document.getElementById(parntId + \'lblErrMsg\').innerHT" +
                    "ML = \'* North West Longitude can not be blank\';\r\n                 messageMgr.ShowErr" +
                    "or(\'* North West Longitude can not be blank\');\r\n                $(\'body\').scrollTop" +
                    "(\'0\');\r\n                return false;\r\n            }\r\n            else if (document.ge" +
                    "tElementById(parntId + \'txtNEY\').value.trim() == \"\") {\r\n                //commen" +
                    "ted to add toaster on 30/10/2020 by Ravi for PMS Task 259\r\n               // docu" +
                    "ment.getElementById(parntId + \'lblErrMsg\').innerHTML = \'* North East Longitude can" +
                    " not be blank\';\r\n                 messageMgr.ShowError(\'* North East Longitude ca" +
                    "n not be blank\');\r\n                $(\'body\').scrollTop(\'0\');\r\n                return fal" +
                    "se;\r\n            }\r\n            else if (document.getElementById(parntId + \'txtSWY" +
                    "\').value.trim() == \"\") {\r\n                 //commented to add toaster on 30/10/2" +
                    "020 by Ravi for PMS Task 259\r\n               // document.getElementById(parntId " +
                    "+ \'lblErrMsg\').innerHTML = \'* South West Longitude can not be blank\';\r\n              " +
                    "   messageMgr.ShowError(\'* South West Longitude can not be blank\');\r\n               " +
                    " $(\'body\').scrollTop(\'0\');\r\n                return false;\r\n            }\r\n            el" +
                    "se if (document.getElementById(parntId + \'txtSEY\').value.trim() == \"\") {\r\n         " +
                    "       //commented to add toaster on 30/10/2020 by Ravi for PMS Task 259\r\n        " +
                    "       // document.getElementById(parntId + \'lblErrMsg\').innerHTML = \'* South East " +
                    "Longitude can not be blank\';\r\n                 messageMgr.ShowError(\'* South East L" +
                    "ongitude can not be blank\');\r\n                $(\'body\').scrollTop(\'0\');\r\n            " +
                    "    return false;\r\n            }\r\n            else if (document.getElementById(parnt" +
                    "Id + \'txtSWX\').value.trim() == \"\") {\r\n                 //commented to add toaster o" +
                    "n 30/10/2020 by Ravi for PMS Task 259\r\n               // document.getElementById(" +
                    "parntId + \'lblErrMsg\').innerHTML = \'* South West Latitude can not be blank\';\r\n       " +
                    "         messageMgr.ShowError(\'* South West Latitude can not be blank\');\r\n          " +
                    "      $(\'body\').scrollTop(\'0\');\r\n                return false;\r\n            }\r\n      " +
                    "      else if (document.getElementById(parntId + \'txtSEX\').value.trim() == \"\") {\r\n " +
                    "                //commented to add toaster on 30/10/2020 by Ravi for PMS Task 259" +
                    "\r\n               // document.getElementById(parntId + \'lblErrMsg\').innerHTML = \'* Sou" +
                    "th East Latitude can not be blank\';\r\n                messageMgr.ShowError(\'* South " +
                    "East Latitude can not be blank\');\r\n                $(\'body\').scrollTop(\'0\');\r\n         " +
                    "       return false;\r\n            }\r\n            return true;\r\n        }\r\n\r\n        " +
                    "function onlyNumberNew(evt) {\r\n\r\n            var mKeyCode = (evt.which) ? evt.whic" +
                    "h : evt.keyCode;\r\n            if (mKeyCode != 46 && mKeyCode > 31 && (mKeyCode < 48" +
                    " || mKeyCode > 57)) {\r\n                return false;\r\n            }\r\n            retu" +
                    "rn true;\r\n        }\r\n    </script>\r\n    <style>\r\n        .Fence\r\n        {\r\n      " +
                    "      background-color: #19C2DA !important;\r\n            border-color: #428bca !" +
                    "important;\r\n            color: #fff !important;\r\n            padding: 13px !impor" +
                    "tant;\r\n            font-size: 15px !important;\r\n            border-radius: 0px !imp" +
                    "ortant;\r\n            cursor: pointer !important;\r\n            height: 44px;\r\n       " +
                    " }\r\n    </style>\r\n");
            // Same ownership link as the other literals, so this script block belongs to this
            // page.
            @__ctrl.TemplateControl = this;
            // Trace call for the script block; a no-op when tracing is off.
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        682,
                        5734,
                        true});
            return @__ctrl;
        }
        /// <summary>
        /// Fills the head content container. The two head literals are added through
        /// IParserAccessor.AddParsedSubObject in order, so the transition meta tags and the
        /// SpineLapp.js include render before the inline script and style. Swapping the two calls
        /// would change that order in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlcontent1(global::System.Web.UI.Control __ctrl) {
            // The parameter is typed as Control, which implements IParserAccessor, so this cast
            // always succeeds.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        /// <summary>
        /// Builds a whitespace-only literal: a line break and four spaces that keep the rendered
        /// markup indented between the content tag and the ScriptManager.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        6520,
                        6,
                        true});
            return @__ctrl;
        }
        
        #line 37 ""
        /// <summary>
        /// Creates the page's ScriptManager and stores it in ScriptManager1 so page code can reach
        /// it. ASP.NET AJAX allows only one ScriptManager per page, so adding another in the master
        /// or the content would throw at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            
            #line default
            
            #line hidden
            
            #line 37 ""
            // The field assignment comes before any property is set, so the field refers to the
            // live control from its first use.
            this.ScriptManager1 = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 37 ""
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line hidden
            
            #line 37 ""
            // The fixed ID gives a stable server ID, which is what lets the control be located
            // with FindControl.
            @__ctrl.ID = "ScriptManager1";
            
            #line default
            
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        6526,
                        80,
                        false});
            return @__ctrl;
        }
        /// <summary>
        /// Builds another whitespace literal (a line break and four spaces) that keeps the markup
        /// after the ScriptManager indented.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        6606,
                        6,
                        true});
            return @__ctrl;
        }
        /// <summary>
        /// Opens the page's outer 750-pixel table with class SpineTabBody and starts the first
        /// SpineTD cell, which is where the heading label renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\"" +
                    " width=\"750px\">\r\n                <tr>\r\n                    <td class=\"SpineTD\">\r" +
                    "\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        6671,
                        178,
                        true});
            return @__ctrl;
        }
        
        #line 40 ""
        /// <summary>
        /// Creates the heading label and stores it in lblHeading. Its text is "Approve Fence", and
        /// it carries an extra data-newfeature attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHeading() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            
            #line hidden
            
            #line 40 ""
            // The field assignment lets page code change the heading text later, for example on a
            // postback.
            this.lblHeading = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 40 ""
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line hidden
            
            #line 40 ""
            // Applies the StyleSheetTheme skin before the explicit properties below. Anything set
            // afterwards, such as ID and Text, overrides a skin value for the same property.
            // Moving this call below the property settings would let the skin win instead.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 40 ""
            @__ctrl.ID = "lblHeading";
            
            #line default
            
            #line hidden
            
            #line 40 ""
            // Sets the static heading text. Page code can replace it after construction through
            // the lblHeading field.
            @__ctrl.Text = "Approve Fence";
            
            #line default
            
            #line hidden
            
            #line 40 ""
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "attenMusterRptWriter");
            
            #line default
            
            #line hidden
            // Trace call for the heading label; a no-op when tracing is off.
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        6849,
                        114,
                        false});
            return @__ctrl;
        }
        /// <summary>
        /// Closes the heading row and opens a 40-pixel-high cell, padded top and bottom, that holds
        /// the two message labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr" +
                    ">\r\n                    <td style=\"height: 40px\" class=\"padTop10 padBotm10\">\r\n      " +
                    "                  ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        6963,
                        172,
                        true});
            return @__ctrl;
        }
        
        #line 44 ""
        /// <summary>
        /// Creates the error label and stores it in lblErrMsg. ValidateForm clears this label on
        /// the client by building its ID as parntId + 'lblErrMsg', so renaming the ID breaks that
        /// lookup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            
            #line hidden
            
            #line 44 ""
            this.lblErrMsg = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 44 ""
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line hidden
            
            #line 44 ""
            // The skin goes on first so that the red ForeColor set below is not replaced by a skin
            // colour.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 44 ""
            @__ctrl.ID = "lblErrMsg";
            
            #line default
            
            #line hidden
            
            #line 44 ""
            // Server-side error text shows in red. The client validator reports errors through
            // messageMgr.ShowError and only clears this label.
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            
            #line default
            
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        7135,
                        69,
                        false});
            return @__ctrl;
        }
        /// <summary>
        /// Builds the whitespace literal that separates the error label from the information label
        /// inside the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        7204,
                        26,
                        true});
            return @__ctrl;
        }
        
        #line 45 ""
        /// <summary>
        /// Creates the information label and stores it in lblMsg. It uses the RGB colour 0, 102,
        /// 153, which sets it apart from the red error label next to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            
            #line hidden
            
            #line 45 ""
            this.lblMsg = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 45 ""
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line hidden
            
            #line 45 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 45 ""
            @__ctrl.ID = "lblMsg";
            
            #line default
            
            #line hidden
            
            #line 45 ""
            // FromArgb with three arguments uses full opacity, so the colour is exactly RGB 0,
            // 102, 153.
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 102, 153);
            
            #line default
            
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        7230,
                        60,
                        false});
            return @__ctrl;
        }
        
        #line 46 ""
        /// <summary>
        /// Closes the message row and opens a tdNoLeft cell for the toolbar and search area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr" +
                    ">\r\n                    <td class=\"tdNoLeft\">\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        7290,
                        141,
                        true});
            return @__ctrl;
        }
        /// <summary>
        /// Builds the whitespace literal that indents the inner toolbar table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        7477,
                        30,
                        true});
            return @__ctrl;
        }
        /// <summary>
        /// Opens a full-width inner table whose first tdNoLeft cell holds Menu1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <table class=\"tableFullWidth\">\r\n" +
                    "                                    <tr>\r\n" +
                    "                                        <td class=\"tdNoLeft\">\r\n" +
                    "                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        7543,
                        215,
                        true});
            return @__ctrl;
        }
        
        #line default
        /// <summary>
        /// Builds the menu's only item: a Filter entry with the ../Images/Filter.png icon. Its
        /// Value is "Filter Data", which is what the click handler reads through the event's
        /// Item.Value. The leading space in the Text keeps the label from touching the icon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem __BuildControl__control15() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            
            #line 58 ""
            @__ctrl.ImageUrl = "../Images/Filter.png";
            
            #line default
            
            #line hidden
            
            #line 58 ""
            @__ctrl.Text = " Filter";
            
            #line default
            
            #line hidden
            
            #line 58 ""
            @__ctrl.ToolTip = "Filter Data";
            
            #line default
            
            #line hidden
            
            #line 58 ""
            @__ctrl.Value = "Filter Data";
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Receives Menu1's Items collection and adds the single Filter item. Adding more items
        /// here would render them after it in the horizontal menu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(global::System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.MenuItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control15();
            
            #line 57 ""
            @__ctrl.Add(@__ctrl1);
            
            #line default
            
            #line hidden
        }
        /// <summary>
        /// Builds the level style that gives the menu's items the CssClass AddPanelStyle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItemStyle __BuildControl__control17() {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItemStyle();
            
            #line 59 ""
            @__ctrl.CssClass = "AddPanelStyle";
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Adds that style to LevelMenuItemStyles. Level styles are matched by position, so this
        /// first entry applies to top-level items, which here is the Filter item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(global::System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl1;
            @__ctrl1 = this.__BuildControl__control17();
            
            #line 55 ""
            @__ctrl.Add(@__ctrl1);
            
            #line default
            
            #line hidden
        }
        
        #line 53 ""
        /// <summary>
        /// Creates Menu1 and stores it in its field. Steps run in a fixed order: skin, ID, display
        /// properties, items, level styles, then the click handler. Items and styles are added
        /// through the collections the menu already owns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Menu __BuildControlMenu1() {
            global::System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Menu();
            
            #line default
            
            #line hidden
            
            #line 53 ""
            this.Menu1 = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 53 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 53 ""
            @__ctrl.ID = "Menu1";
            
            #line default
            
            #line hidden
            
            #line 53 ""
            // Turns off bold on the menu font, overriding anything the skin set.
            @__ctrl.Font.Bold = false;
            
            #line default
            
            #line hidden
            
            #line 53 ""
            // Horizontal orientation lays the static items out in a row.
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            
            #line default
            
            #line hidden
            
            #line 53 ""
            // Sets the submenu indent to 16 pixels. It only matters if items gain child items,
            // because the single Filter item has none.
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
            
            #line 54 ""
            // Fills the Items collection through the item builder, which adds exactly one item.
            this.__BuildControl__control14(@__ctrl.Items);
            
            #line default
            
            #line hidden
            
            #line 54 ""
            // Fills LevelMenuItemStyles through the style builder, which adds exactly one style.
            this.__BuildControl__control16(@__ctrl.LevelMenuItemStyles);
            
            #line default
            
            #line hidden
            
            #line 53 ""
            // Wires Menu1_MenuItemClick, which ASP.NET raises during postback processing when the
            // Filter item is clicked.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            
            #line default
            
            #line hidden
            // Trace call for the menu; a no-op when tracing is off.
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        7758,
                        837,
                        false});
            return @__ctrl;
        }
        /// <summary>
        /// Closes the menu cell and opens a right-aligned cell that holds the View label and the
        /// status drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                   " +
                    "     <td align=\"right\">\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        8595,
                        153,
                        true});
            return @__ctrl;
        }
        
        #line 67 ""
        /// <summary>
        /// Creates the label reading "View" that sits to the left of cboReports, and stores it in
        /// Label10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel10() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            
            #line hidden
            
            #line 67 ""
            this.Label10 = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 67 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 67 ""
            @__ctrl.ID = "Label10";
            
            #line default
            
            #line hidden
            
            #line 67 ""
            @__ctrl.Text = "View";
            
            #line default
            
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        8748,
                        63,
                        false});
            return @__ctrl;
        }
        /// <summary>
        /// Builds the whitespace literal between the View label and the status drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        8811,
                        46,
                        true});
            return @__ctrl;
        }
        /// <summary>
        /// Builds the "In Process" status entry, with value "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control21() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            #line 71 ""
            @__ctrl.Text = "In Process";
            
            #line default
            
            #line hidden
            
            #line 71 ""
            @__ctrl.Value = "1";
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Builds the "Approved" status entry, with value "2".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control22() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            #line 72 ""
            @__ctrl.Text = "Approved";
            
            #line default
            
            #line hidden
            
            #line 72 ""
            @__ctrl.Value = "2";
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Builds the "Rejected" status entry, with value "3".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control23() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            #line 73 ""
            @__ctrl.Text = "Rejected";
            
            #line default
            
            #line hidden
            
            #line 73 ""
            @__ctrl.Value = "3";
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Adds the three status entries in the order 1, 2, 3. When no item is marked selected, a
        /// DropDownList reports index 0, so "In Process" (value "1") is the starting selection on a
        /// first load. Reordering these calls changes that default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control21();
            
            #line 70 ""
            @__ctrl.Add(@__ctrl1);
            
            #line default
            
            #line hidden
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control22();
            
            #line 70 ""
            @__ctrl.Add(@__ctrl2);
            
            #line default
            
            #line hidden
            global::System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control23();
            
            #line 70 ""
            @__ctrl.Add(@__ctrl3);
            
            #line default
            
            #line hidden
        }
        
        #line 68 ""
        /// <summary>
        /// Creates the status filter drop-down and stores it in cboReports. AutoPostBack makes a
        /// change in the browser post the form at once, and the SelectedIndexChanged handler then
        /// runs on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlcboReports() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line default
            
            #line hidden
            
            #line 68 ""
            this.cboReports = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 68 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 68 ""
            @__ctrl.ID = "cboReports";
            
            #line default
            
            #line hidden
            
            #line 68 ""
            // Without AutoPostBack, a change would wait for some other postback before the handler
            // ran.
            @__ctrl.AutoPostBack = true;
            
            #line default
            
            #line hidden
            
            #line 69 ""
            // Items are added before the handler is wired, so filling the list at build time
            // cannot raise SelectedIndexChanged.
            this.__BuildControl__control20(@__ctrl.Items);
            
            #line default
            
            #line hidden
            
            #line 68 ""
            // Wires cboReports_SelectedIndexChanged. The event fires when the posted value differs
            // from the selection the control had before the postback.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboReports_SelectedIndexChanged);
            
            #line default
            
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        8857,
                        469,
                        false});
            return @__ctrl;
        }
        /// <summary>
        /// Closes the toolbar row and opens a new row whose cell has no left padding; the search
        /// View goes in this cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                   " +
                    " </tr>\r\n                                    <tr>\r\n                                 " +
                    "       <td style=\"padding-left: 0px\">\r\n                                        " +
                    "    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        9326,
                        250,
                        true});
            return @__ctrl;
        }
        /// <summary>
        /// Builds the whitespace literal that indents the View's nested table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        9622,
                        50,
                        true});
            return @__ctrl;
        }
        /// <summary>
        /// Opens the nested search table and its first cell, which is the first markup inside
        /// View2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    <table>\r\n              " +
                    "                                          <tr>\r\n                                   " +
                    "                             <td>\r\n                                             " +
                    "                   ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        9708,
                        255,
                        true});
            return @__ctrl;
        }
        
        #line 76 ""
        /// <summary>
        /// Creates the "Search for " label that introduces the search row, and stores it in lbl1.
        /// The trailing space separates it from the field drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            
            #line hidden
            
            #line 76 ""
            this.lbl1 = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 76 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 76 ""
            @__ctrl.ID = "lbl1";
            
            #line default
            
            #line hidden
            
            #line 76 ""
            @__ctrl.Text = "Search for ";
            
            #line default
            
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        9963,
                        67,
                        false});
            return @__ctrl;
        }
        /// <summary>
        /// Ends the label cell and starts the cell for the field drop-down. The same cell-boundary
        /// markup is repeated between each pair of search-row controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n         " +
                    "                                                   <td>\r\n                       " +
                    "                                         ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        10030,
                        199,
                        true});
            return @__ctrl;
        }
        
        #line 82 ""
        /// <summary>
        /// Creates the field selector and stores it in cboFields. No items are added in this
        /// builder, so whatever it lists is added after construction. AutoPostBack posts each
        /// change to cboFields_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlcboFields() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line default
            
            #line hidden
            
            #line 82 ""
            this.cboFields = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 82 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 82 ""
            @__ctrl.ID = "cboFields";
            
            #line default
            
            #line hidden
            
            #line 82 ""
            @__ctrl.AutoPostBack = true;
            
            #line default
            
            #line hidden
            
            #line 82 ""
            // Wires cboFields_SelectedIndexChanged. The handler runs only when the posted
            // selection differs from the previous one.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
            
            #line default
            
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        10229,
                        209,
                        false});
            return @__ctrl;
        }
        /// <summary>
        /// Ends the field cell and starts the cell for the equals sign.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n         " +
                    "                                                   <td>\r\n                       " +
                    "                                         ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        10438,
                        199,
                        true});
            return @__ctrl;
        }
        
        #line 84 ""
        /// <summary>
        /// Creates the "=" label and stores it in Label3, so the row reads "Search for [field] =
        /// [text]".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            
            #line hidden
            
            #line 84 ""
            this.Label3 = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 84 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 84 ""
            @__ctrl.ID = "Label3";
            
            #line default
            
            #line hidden
            
            #line 84 ""
            @__ctrl.Text = "=";
            
            #line default
            
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        10637,
                        59,
                        false});
            return @__ctrl;
        }
        /// <summary>
        /// Ends the equals-sign cell and starts the cell for the search text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n         " +
                    "                                                   <td>\r\n                       " +
                    "                                         ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        10696,
                        199,
                        true});
            return @__ctrl;
        }
        
        #line 90 ""
        /// <summary>
        /// Creates the search box and stores it in txtSearch. It is 379 pixels wide and uses the
        /// CssClass input1. AutoPostBack posts the form when the text has changed and the box loses
        /// focus, and the server then raises txtSearch_TextChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSearch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line default
            
            #line hidden
            
            #line 90 ""
            this.txtSearch = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 90 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 90 ""
            @__ctrl.CssClass = "input1";
            
            #line default
            
            #line hidden
            
            #line 90 ""
            @__ctrl.ID = "txtSearch";
            
            #line default
            
            #line hidden
            
            #line 90 ""
            @__ctrl.AutoPostBack = true;
            
            #line default
            
            #line hidden
            
            #line 90 ""
            // The unit type is pixels, so 379D renders as a fixed 379px width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(379D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
            
            #line 90 ""
            // Wires txtSearch_TextChanged. It fires only when the posted text differs from the
            // text the box held before the postback.
            @__ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            
            #line default
            
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        10895,
                        216,
                        false});
            return @__ctrl;
        }
        /// <summary>
        /// Ends the search-box cell and starts the cell for the refresh button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n         " +
                    "                                                   <td>\r\n                       " +
                    "                                         ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        11111,
                        199,
                        true});
            return @__ctrl;
        }
        
        #line 94 ""
        /// <summary>
        /// Creates the refresh button and stores it in ImageButton1. It shows ../Images/go.png with
        /// a 1-pixel solid border in RGB 58, 99, 194 and has the tooltip "Refresh". A Style
        /// attribute set through IAttributeAccessor aligns it vertically with the text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            
            #line default
            
            #line hidden
            
            #line 94 ""
            this.ImageButton1 = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 94 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 94 ""
            @__ctrl.ID = "ImageButton1";
            
            #line default
            
            #line hidden
            
            #line 94 ""
            // Border colour, style and width are set together; a solid style is needed for the 1px
            // width and the colour to show as a visible border.
            @__ctrl.BorderColor = global::System.Drawing.Color.FromArgb(58, 99, 194);
            
            #line default
            
            #line hidden
            
            #line 94 ""
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            
            #line default
            
            #line hidden
            
            #line 94 ""
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
            
            #line 94 ""
            @__ctrl.ImageUrl = "../Images/go.png";
            
            #line default
            
            #line hidden
            
            #line 95 ""
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle;\r\n                                                                    text" +
                    "-align: left");
            
            #line default
            
            #line hidden
            
            #line 94 ""
            @__ctrl.ToolTip = "Refresh";
            
            #line default
            
            #line hidden
            
            #line 94 ""
            // Wires ImageButton1_Click. The image button posts back the click position, which the
            // handler receives in ImageClickEventArgs.
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            
            #line default
            
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        11310,
                        374,
                        false});
            return @__ctrl;
        }
        /// <summary>
        /// Closes the search row, adds a second row of four empty cells, and closes the nested
        /// table and the View's markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control31() {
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
                    "                                                            </td>\r\n" +
                    "                                                        </tr>\r\n" +
                    "                                                    </table>\r\n" +
                    "                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        11684,
                        899,
                        true});
            return @__ctrl;
        }
        
        #line default
        
        #line 75 ""
        /// <summary>
        /// Creates View2, stores it in its field, and fills it with the search row in markup order:
        /// opening markup, "Search for " label, cboFields, "=" label, txtSearch, ImageButton1 and
        /// closing markup, with cell-boundary literals in between. A View renders only while it is
        /// the active view of the MultiView that holds it, so this whole search row can be hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlView2() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            
            #line default
            
            #line hidden
            
            #line 75 ""
            this.View2 = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 75 ""
            // The fixed ID "View2" is what lets a MultiView select this view by control reference
            // or by FindControl.
            @__ctrl.ID = "View2";
            
            #line default
            
            #line hidden
            
            #line 76 ""
            // From here on, each child is built and added right away. The add order is both the
            // render order and the position ASP.NET uses to match saved view state to child
            // controls.
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control26();
            
            #line 76 ""
            @__ctrl.Controls.Add(__ctrl1);
            
            #line default
            
            #line hidden
            
            #line 77 ""
            global::System.Web.UI.WebControls.Label __ctrl2;
            // Builds the "Search for " label; it goes right after the opening table markup.
            __ctrl2 = this.__BuildControllbl1();
            
            #line 77 ""
            @__ctrl.Controls.Add(__ctrl2);
            
            #line default
            
            #line hidden
            
            #line 78 ""
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control27();
            
            #line 78 ""
            @__ctrl.Controls.Add(__ctrl3);
            
            #line default
            
            #line hidden
            
            #line 79 ""
            global::System.Web.UI.WebControls.DropDownList __ctrl4;
            // Builds the field drop-down. It must come after its opening cell literal so it
            // renders inside that cell.
            __ctrl4 = this.__BuildControlcboFields();
            
            #line 79 ""
            @__ctrl.Controls.Add(__ctrl4);
            
            #line default
            
            #line hidden
            
            #line 80 ""
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control28();
            
            #line 80 ""
            @__ctrl.Controls.Add(__ctrl5);
            
            #line default
            
            #line hidden
            
            #line 81 ""
            global::System.Web.UI.WebControls.Label __ctrl6;
            // Builds the "=" label, placed between the field drop-down and the search box.
            __ctrl6 = this.__BuildControlLabel3();
            
            #line 81 ""
            @__ctrl.Controls.Add(__ctrl6);
            
            #line default
            
            #line hidden
            
            #line 82 ""
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control29();
            
            #line 82 ""
            @__ctrl.Controls.Add(__ctrl7);
            
            #line default
            
            #line hidden
            
            #line 83 ""
            global::System.Web.UI.WebControls.TextBox __ctrl8;
            // Builds the search box. It keeps its position among the children so its posted text
            // maps back to the same control.
            __ctrl8 = this.__BuildControltxtSearch();
            
            #line 83 ""
            @__ctrl.Controls.Add(__ctrl8);
            
            #line default
            
            #line hidden
            
            #line 91 ""
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control30();
            
            #line 91 ""
            @__ctrl.Controls.Add(__ctrl9);
            
            #line default
            
            #line hidden
            
            #line 92 ""
            global::System.Web.UI.WebControls.ImageButton __ctrl10;
            // Builds the refresh button, the last interactive control in the row, just before the
            // closing markup.
            __ctrl10 = this.__BuildControlImageButton1();
            
            #line 92 ""
            @__ctrl.Controls.Add(__ctrl10);
            
            #line default
            
            #line hidden
            
            #line 99 ""
            global::System.Web.UI.LiteralControl __ctrl11;
            // Builds the closing literal. Adding it last ends the nested table after every
            // search-row control.
            __ctrl11 = this.__BuildControl__control31();
            
            #line 99 ""
            @__ctrl.Controls.Add(__ctrl11);
            
            #line default
            
            #line hidden
            // Trace call for View2 as a whole. It runs after all children are added, so the view
            // is reported already filled.
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        9672,
                        2922,
                        false});
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
