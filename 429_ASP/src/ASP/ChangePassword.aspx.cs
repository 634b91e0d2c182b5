/*
 * Builds the server-side control tree for a password-change page that fills two placeholders of
 * "~/MasterPg.master". The header placeholder gets meta tags, styles and client scripts, and the
 * body placeholder gets a table of labels, three password boxes, a hidden field, a
 * password-strength extender, a Save button and a re-login link. FrameworkInitialize calls
 * __BuildControlTree, which sets page options and registers __BuildControlHeaderContent and
 * __BuildControlBodyContent as content templates. Each of those two calls one small builder per
 * piece of markup, in document order, and appends the result. Static fields are filled once and
 * shared by every instance, and each builder reports its control to an optional trace helper.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// changepassword_aspx content page
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class changepassword_aspx : global::ChangePassword
    {
        
        /// <summary>
        /// Becomes true once the first constructor has stored the dependency list. Because it is
        /// static, only the first instance in the application domain builds that list, and later
        /// instances skip the block and reuse __fileDependencies.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list returned by GetWrappedFileDependencies. It is written once by
        /// the first constructor and read by FrameworkInitialize on every instance, so it must be
        /// set before any instance reaches FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Auto-generated constructor implementation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public changepassword_aspx()
        {
            // Assigned only on the first construction. On later constructions the static flag is
            // already true, the block is skipped and this local is never used.
            string[] dependencies;
            // Set on every instance and outside the static check, so each page object knows its
            // own app-relative path even when the dependency list comes from the cache.
            this.AppRelativeVirtualPath = "~/ChangePassword.aspx";
            if ((global::ASP.changepassword_aspx.__initialized == false))
            {
                // Exactly ten slots, one per assignment below (indices 0 to 9): the page, its
                // master page and their code files, and three user controls with their code files.
                // Adding a dependency means growing this size as well, or the extra assignment
                // throws IndexOutOfRangeException.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/ChangePassword.aspx.vb";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/UserControls/UserAgreement.ascx";
                dependencies[6] = "~/ChangePassword.aspx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // Wraps the raw virtual paths into the form AddWrappedFileDependencies expects,
                // and keeps the result in the shared static field for all later instances.
                global::ASP.changepassword_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised only after the list is stored. If GetWrappedFileDependencies
                // throws, the flag stays false and the next construction tries again instead of
                // leaving a null list behind.
                global::ASP.changepassword_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 is about 347 days (30000000 /
            // 86400 ≈ 347.2). It applies to the current request and is set again on every
            // construction.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Auto-generated property override.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                // Returning false turns off automatic binding of methods named like Page_Load or
                // Page_Init to page events. Any such handler in the base class runs only if it is
                // attached to the event explicitly.
                return false;
            }
        }
        
        /// <summary>
        /// First header literal: two meta tags asking the browser for a half-second blend
        /// transition when entering and leaving the page. The markup is written out exactly as
        /// given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "ChangePassword.aspx"

#line default
#line hidden

            // The string is emitted as-is, including the leading and trailing line breaks and
            // indentation, so editing it changes the rendered head markup directly.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            // Ties the literal to this page, so anything resolved through its template control
            // (such as app-relative paths) resolves against this page.
            @__ctrl.TemplateControl = this;
            // The cast to the page's own type lets the builder reach the private trace method.
            // Every builder below repeats this pattern.
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            // Hands the control, a null, two integers and a flag to the trace helper unchanged. If
            // the helper could not be loaded, the call does nothing, so rendering never depends on
            // it.
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        687,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolved once, when the class is first used. It stays null when the tracing type cannot
        /// be found, and that turns every __PageInspector_SetTraceData call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // With throwOnError false, Type.GetType returns null instead of throwing when the
            // assembly or type is missing. The third argument, false, keeps the name match
            // case-sensitive.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null))
            {
                // GetMethod returns null if no public method of that name exists, which has the
                // same no-op effect as a missing type.
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            // Skips the call entirely when the helper handle is null, so pages behave the same
            // with or without the tracing assembly present.
            if ((global::ASP.changepassword_aspx.__PageInspector_SetTraceDataMethod != null))
            {
                // The null target means the call only succeeds if the helper is static. Anything
                // the helper throws comes back wrapped in TargetInvocationException and is not
                // caught here.
                global::ASP.changepassword_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Second header literal. It pulls in an external script file and defines IMG1_onclick,
        /// which opens "Weblogin.aspx" into the parent frame with fixed size and position, and
        /// Submit1_onclick, whose body is empty. It also defines the style1 and style2 CSS classes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 5 "ChangePassword.aspx"

#line default
#line hidden

            // window.open with "_parent" as the target name loads Weblogin.aspx into the parent
            // browsing context. The size and position features are passed along with it.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n    <script src=\"navbar_files/787d299.js\" type=\"text/javascript\"></script>\r\n\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n\r\n        function IMG1_onclick() {\r\n            var datepopup = window.open(\"Weblogin.aspx\", \"_parent\", \"left=5,top=140,height=265,width=785,scrollbars=0\");\r\n        }\r\n\r\n        function Submit1_onclick() {\r\n\r\n        }\r\n\r\n    </script>\r\n    <style type=\"text/css\">\r\n        .style1 {\r\n        }\r\n\r\n        .style2 {\r\n            height: 19px;\r\n            width: 24%;\r\n        }\r\n    </style>\r\n\r\n    ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        923,
                        544,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Third header literal, holding ValidateForm and the client-side encryption helpers. The
        /// Save button runs ValidateForm before posting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 34 "ChangePassword.aspx"

#line default
#line hidden

            // ValidateForm rejects a box only when its whole lowercased value equals "script":
            // "Script" is blocked, while "myscript1" passes. It then replaces each box's text with
            // the string form of an AES-CBC/PKCS7 encryption, using the UTF-8 bytes of the hEnSa
            // hidden field as both key and IV, so the form posts ciphertext. The fixed
            // ctl00_BodyContentPlaceHolder_ ids must match the rendered client IDs; renaming a box
            // or the placeholder breaks the lookups.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n\r\n        function ValidateForm() {\r\n\r\n            if (document.getElementById(\'ctl00_BodyContentPlaceHolder_txtCurrentPass\').value.toLowerCase() == \'script\') {\r\n                messageMgr.ShowError(\"* Invalid character found in Current Password.\");\r\n                return false;\r\n            }\r\n            else if (document.getElementById(\'ctl00_BodyContentPlaceHolder_TxtNewPasswrod\').value.toLowerCase() == \'script\') {\r\n                messageMgr.ShowError(\"* Invalid character found in New Password.\");\r\n                return false;\r\n            }\r\n            else if (document.getElementById(\'ctl00_BodyContentPlaceHolder_TxtReNewPasswrod\').value.toLowerCase() == \'script\') {\r\n                messageMgr.ShowError(\"* Invalid character found in Re-entered Password.\");\r\n                return false;\r\n            }\r\n\r\n            //Added By Jordan On 12/05/2022 For PMS Task ID : 2662\r\n            //var tempCurrentPass = escapeTxt(document.getElementById(\'ctl00_BodyContentPlaceHolder_txtCurrentPass\').value);\r\n            //document.getElementById(\'ctl00_BodyContentPlaceHolder_txtCurrentPass\').value = tempCurrentPass;\r\n\r\n            //var tempNewPasswrod = escapeTxt(document.getElementById(\'ctl00_BodyContentPlaceHolder_TxtNewPasswrod\').value);\r\n            //document.getElementById(\'ctl00_BodyContentPlaceHolder_TxtNewPasswrod\').value =tempNewPasswrod;\r\n\r\n            //var tempReNewPasswrod = escapeTxt(document.getElementById(\'ctl00_BodyContentPlaceHolder_TxtReNewPasswrod\').value);\r\n            //document.getElementById(\'ctl00_BodyContentPlaceHolder_TxtReNewPasswrod\').value = tempReNewPasswrod;\r\n            InputCheck($(\'#ctl00_BodyContentPlaceHolder_txtCurrentPass\'));\r\n            InputCheck($(\'#ctl00_BodyContentPlaceHolder_TxtNewPasswrod\'));\r\n            InputCheck($(\'#ctl00_BodyContentPlaceHolder_TxtReNewPasswrod\'));\r\n\r\n            //End\r\n\r\n            return true;\r\n        }\r\n\r\n\r\n\r\n        function InputCheck(txtp) {\r\n            var sd = CryptoJS.enc.Utf8.parse($(\"#ctl00_BodyContentPlaceHolder_hEnSa\").val());\r\n            var temp = txtEnc(txtp.val(), sd);\r\n            txtp.val(temp);\r\n        }\r\n\r\n        function txtEnc(v, k) {\r\n\r\n            return CryptoJS.AES.encrypt(CryptoJS.enc.Utf8.parse(v), k, {\r\n                keySize: 128 / 8,\r\n                iv: k,\r\n                mode: CryptoJS.mode.CBC,\r\n                padding: CryptoJS.pad.Pkcs7\r\n            });\r\n\r\n        }\r\n\r\n    </script>\r\n\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n\r\n        //Added By Jordan On 12/05/2022 For PMS Task ID : 2662\r\n        function escapeTxt(os) {\r\n            var ns = \'\';\r\n            var t;\r\n            var chr = \'\';\r\n            var cc = \'\';\r\n            var tn = \'\';\r\n            for (i = 0; i < 256; i++) {\r\n                tn = i.toString(16);\r\n                if (tn.length < 2) tn = \"0\" + tn;\r\n                cc += tn;\r\n                chr += unescape(\'%\' + tn);\r\n            }\r\n            cc = cc.toUpperCase();\r\n            os.replace(String.fromCharCode(13) + \'\', \"%13\");\r\n            //console.log(cc);\r\n            //console.log(chr);\r\n            for (q = 0; q < os.length; q++) {\r\n                t = os.substr(q, 1);\r\n                for (i = 0; i < chr.length; i++) {\r\n                    if (t == chr.substr(i, 1)) {\r\n                        t = t.replace(chr.substr(i, 1), \"%\" + cc.substr(i * 2, 2));\r\n                        i = chr.length;\r\n                    }\r\n                }\r\n                ns += t;\r\n            }\r\n            return ns;\r\n        }\r\n\r\n    </script>\r\n    ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            // Same trace reporting as the other builders; the arguments are passed unchanged.
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1541,
                        3614,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Last header literal, a single line break that closes the header content after the
        /// scripts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 114 "ChangePassword.aspx"

#line default
#line hidden

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5170,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the master page instantiates the HeadContentPlaceHolder template and receives
        /// that placeholder's container. It appends four literals whose order is the order they
        /// render in the head, so the script blocks come after the meta tags and styles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;
            global::System.Web.UI.LiteralControl @__ctrl2;
            global::System.Web.UI.LiteralControl @__ctrl3;
            global::System.Web.UI.LiteralControl @__ctrl4;
            #line 1 "ChangePassword.aspx"

#line default
#line hidden

            // AddParsedSubObject appends each built control to the container's child collection,
            // so the call order below decides the rendered order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            #line 5 "ChangePassword.aspx"

            // The script include and the inline functions go in second, after the meta tags.
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 34 "ChangePassword.aspx"

            // ValidateForm and the encryption helpers are added after the external script include,
            // so they render below it in the head.
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            #line 114 "ChangePassword.aspx"

            @__ctrl4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Opens the wrapping div that the closing literal at the end of the body content closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 120 "ChangePassword.aspx"

#line default
#line hidden

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5342,
                        21,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ScriptManager1. AJAX Control Toolkit extenders such as the PasswordStrength
        /// control below need a ScriptManager on the page to register their scripts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1()
        {
            global::System.Web.UI.ScriptManager @__ctrl;
            #line 121 "ChangePassword.aspx"

#line default
#line hidden

            // The chained assignment puts the same instance in the field inherited from the base
            // page and in the local, so base-class code can reach it by name.
            this.ScriptManager1 = @__ctrl = new global::System.Web.UI.ScriptManager();
            @__ctrl.TemplateControl = this;
            #line 121 "ChangePassword.aspx"

            // The ID must be set before the control joins the tree, so that it takes part in
            // naming and client ID generation under this ID.
            @__ctrl.ID = "ScriptManager1";
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5363,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the 750-pixel outer table that holds every row of the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 126 "ChangePassword.aspx"

#line default
#line hidden

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        <table id=\"Table1\" cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n            ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5447,
                        110,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that opens the heading row and cell. The heading label is inserted straight
        /// after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 132 "ChangePassword.aspx"

#line default
#line hidden

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        6801,
                        78,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the heading label with the fixed text "Change Password". It is assigned to the
        /// inherited lblHeading field, so code can change it later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHeading()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 136 "ChangePassword.aspx"

#line default
#line hidden

            this.lblHeading = @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            #line 136 "ChangePassword.aspx"
            // The theme skin is applied first and the explicit properties after it, so the ID and
            // Text set below win over any values the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            #line 136 "ChangePassword.aspx"

            @__ctrl.ID = "lblHeading";
            #line 136 "ChangePassword.aspx"

            @__ctrl.Text = "Change Password";
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        6879,
                        77,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading row and opens a 40-pixel row with padding for the two message labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 138 "ChangePassword.aspx"

#line default
#line hidden

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 40px\">\r\n                <td class=\"padTop10 padBotm10\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        6956,
                        152,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the success or status message label. It starts with no text, so it renders empty
        /// until code sets Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 141 "ChangePassword.aspx"

#line default
#line hidden

            this.lblMsg = @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            #line 141 "ChangePassword.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line 141 "ChangePassword.aspx"

            @__ctrl.ID = "lblMsg";
            #line 141 "ChangePassword.aspx"

            // The three-argument FromArgb gives full opacity, so this is a solid muted green (red
            // 102, green 153, blue 128).
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(102, 153, 128);
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        7108,
                        70,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that separates the two message labels in the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 142 "ChangePassword.aspx"

#line default
#line hidden

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        7178,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the error label, which starts hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 143 "ChangePassword.aspx"

#line default
#line hidden

            this.lblErrMsg = @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            #line 143 "ChangePassword.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line 143 "ChangePassword.aspx"

            @__ctrl.ID = "lblErrMsg";
            #line 143 "ChangePassword.aspx"

            // Solid dark red (red 192, green 0, blue 0), opaque because the three-argument
            // FromArgb sets alpha to 255.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            #line 143 "ChangePassword.aspx"

            // Hidden server controls produce no markup at all, so this label is absent from the
            // page until code sets Visible to true.
            @__ctrl.Visible = false;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        7200,
                        89,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Static advice rows about changing the password regularly, then the opening of the first
        /// requirement row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 145 "ChangePassword.aspx"

#line default
#line hidden

            // Fixed guidance text. Changing the wording here does not change any check the page
            // performs.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 20px\">\r\n                <td>\r\n                    <b>* Note : We recommend to change your password on regular basis.</b>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td height=\"20px\">\r\n                    <strong>Essential for password are as follows.</strong>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td height=\"20px\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        7289,
                        486,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Arrow icon that starts the first requirement line. Image2 through Image4 repeat it with
        /// the same URL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlImage1()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            #line 151 "ChangePassword.aspx"

#line default
#line hidden

            this.Image1 = @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            #line 151 "ChangePassword.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line 151 "ChangePassword.aspx"

            @__ctrl.ID = "Image1";
            #line 151 "ChangePassword.aspx"

            // The "~/" prefix is resolved against the application root when the image renders, so
            // the path works at any folder depth.
            @__ctrl.ImageUrl = "~/Images/ico_right_arrow_20.gif";
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        7775,
                        83,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Static text stating the required mix of characters. The PasswordStrength extender below
        /// shows how close the typed password comes to this rule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 151 "ChangePassword.aspx"

#line default
#line hidden

            // The literal ends inside the next row's cell, so Image2 renders at the start of that
            // row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    Password should have combination of word,number and atleast one special character\r\n                    ( @#$% etc. )\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td height=\"20px\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        7858,
                        256,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second arrow icon, in the row that holds the expiry label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlImage2()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            #line 154 "ChangePassword.aspx"

#line default
#line hidden

            this.Image2 = @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            #line 154 "ChangePassword.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line 154 "ChangePassword.aspx"

            @__ctrl.ID = "Image2";
            #line 154 "ChangePassword.aspx"

            @__ctrl.ImageUrl = "~/Images/ico_right_arrow_20.gif";
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        8114,
                        83,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that sits between Image2 and the expiry label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 154 "ChangePassword.aspx"

#line default
#line hidden

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        8197,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblExpiry with no text. Unless code sets Text later, the row shows only the arrow
        /// icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblExpiry()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 156 "ChangePassword.aspx"

#line default
#line hidden

            // Assigned to the inherited field, so base-class code can fill it with whatever expiry
            // text it computes.
            this.lblExpiry = @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            #line 156 "ChangePassword.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line 156 "ChangePassword.aspx"

            @__ctrl.ID = "lblExpiry";
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        8219,
                        53,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the expiry row and opens the row for the length label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 157 "ChangePassword.aspx"

#line default
#line hidden

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td height=\"20px\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        8272,
                        118,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Third arrow icon, in the length row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlImage3()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            #line 159 "ChangePassword.aspx"

#line default
#line hidden

            this.Image3 = @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            #line 159 "ChangePassword.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line 159 "ChangePassword.aspx"

            @__ctrl.ID = "Image3";
            #line 159 "ChangePassword.aspx"

            @__ctrl.ImageUrl = "~/Images/ico_right_arrow_20.gif";
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        8390,
                        83,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between Image3 and the length label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 159 "ChangePassword.aspx"

#line default
#line hidden

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        8473,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lbllength, empty here; its text has to come from code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbllength()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 161 "ChangePassword.aspx"

#line default
#line hidden

            this.lbllength = @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            #line 161 "ChangePassword.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line 161 "ChangePassword.aspx"

            @__ctrl.ID = "lbllength";
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        8495,
                        53,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the length row and opens the row for the last-change label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 162 "ChangePassword.aspx"

#line default
#line hidden

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td height=\"20px\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        8548,
                        118,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth arrow icon, in the last-change row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlImage4()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            #line 164 "ChangePassword.aspx"

#line default
#line hidden

            this.Image4 = @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            #line 164 "ChangePassword.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line 164 "ChangePassword.aspx"

            @__ctrl.ID = "Image4";
            #line 164 "ChangePassword.aspx"

            @__ctrl.ImageUrl = "~/Images/ico_right_arrow_20.gif";
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        8666,
                        83,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between Image4 and the last-change label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 164 "ChangePassword.aspx"

#line default
#line hidden

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        8749,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblLastChange, also empty until code assigns its Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLastChange()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 166 "ChangePassword.aspx"

#line default
#line hidden

            this.lblLastChange = @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            #line 166 "ChangePassword.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line 166 "ChangePassword.aspx"

            @__ctrl.ID = "lblLastChange";
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        8771,
                        57,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Draws a rule, then opens the inner table whose first row asks for the current password.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 167 "ChangePassword.aspx"

#line default
#line hidden

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <hr />\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"padding-left: 0px\">\r\n                    <table>\r\n                        <tr>\r\n                            <td>Enter Current Password\r\n                            </td>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        8828,
                        436,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the current-password box. Its ID must stay "txtCurrentPass", because ValidateForm
        /// looks it up by the client ID derived from it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtCurrentPass()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            #line 174 "ChangePassword.aspx"

#line default
#line hidden

            this.txtCurrentPass = @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            #line 174 "ChangePassword.aspx"
            // Theme skin first, then the explicit settings below, which override it.
            @__ctrl.ApplyStyleSheetSkin(this);
            #line 174 "ChangePassword.aspx"

            @__ctrl.CssClass = "input1";
            #line 174 "ChangePassword.aspx"

            @__ctrl.ID = "txtCurrentPass";
            #line 174 "ChangePassword.aspx"

            // Renders as the input's maxlength attribute, which limits only what the user types. A
            // value that script writes into the box, such as the ciphertext from InputCheck, can
            // be longer: 20 ASCII characters pad to 32 bytes and become 44 Base64 characters.
            @__ctrl.MaxLength = 20;
            #line 174 "ChangePassword.aspx"

            // In Password mode the TextBox leaves its Text out of the rendered value attribute.
            // The box therefore appears empty in the browser whatever Text holds on the server.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            // A fixed width of 300 pixels, shared by all three password boxes.
            global::System.Web.UI.WebControls.Unit @__unit = new global::System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            #line 174 "ChangePassword.aspx"
            @__ctrl.Width = @__unit;
            #line 174 "ChangePassword.aspx"

            // A server-side starting value that is never shown, because of Password mode. On
            // postback the posted value replaces it.
            @__ctrl.Text = "0051";
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        9264,
                        170,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that places the hidden field in the same cell as the current-password
        /// box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 176 "ChangePassword.aspx"

#line default
#line hidden

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        9434,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden input whose value InputCheck reads and parses as UTF-8 to form the AES
        /// key and IV. No Value is set here, so it must be filled before rendering for the client
        /// encryption to use it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhEnSa()
        {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            #line 177 "ChangePassword.aspx"

#line default
#line hidden

            // Stored in the inherited hEnSa field, so base-class code can set its Value before
            // rendering and read it on postback.
            this.hEnSa = @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.TemplateControl = this;
            #line 177 "ChangePassword.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            #line 177 "ChangePassword.aspx"
            // The client script reads this field through the id
            // ctl00_BodyContentPlaceHolder_hEnSa, so the ID has to stay "hEnSa".
            @__ctrl.ID = "hEnSa";
            #line 177 "ChangePassword.aspx"
            // The Name is set to match the ID. On this nested control the rendered name attribute
            // may still include the container prefix.
            @__ctrl.Name = "hEnSa";
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        9468,
                        62,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the current-password row and opens the new-password row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 178 "ChangePassword.aspx"

#line default
#line hidden

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>Enter New Password\r\n                            </td>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        9530,
                        251,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the new-password box. The PasswordStrength extender and ValidateForm both refer
        /// to it through its ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTxtNewPasswrod()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            #line 185 "ChangePassword.aspx"

#line default
#line hidden

            // Assigned to the inherited field that base-class code uses to read the posted
            // (encrypted) value.
            this.TxtNewPasswrod = @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            #line 185 "ChangePassword.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line 185 "ChangePassword.aspx"

            @__ctrl.CssClass = "input1";
            #line 185 "ChangePassword.aspx"

            // The ID keeps its spelling "TxtNewPasswrod". The extender's TargetControlID and the
            // client-side lookups use this exact string, so any rename must change all three
            // together.
            @__ctrl.ID = "TxtNewPasswrod";
            #line 185 "ChangePassword.aspx"

            @__ctrl.MaxLength = 20;
            #line 185 "ChangePassword.aspx"

            // Password mode, so the Text set below is not sent to the browser.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            global::System.Web.UI.WebControls.Unit @__unit = new global::System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            #line 185 "ChangePassword.aspx"
            @__ctrl.Width = @__unit;
            #line 185 "ChangePassword.aspx"

            // Same server-side starting value as the other two boxes. It is replaced by the posted
            // value on postback.
            @__ctrl.Text = "0051";
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        9781,
                        170,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the new-password box and its strength extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 187 "ChangePassword.aspx"

#line default
#line hidden

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        9951,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the AJAX Control Toolkit strength meter attached to the new-password box. It
        /// grades the text as it is typed and shows a bar to the right, but it does not stop the
        /// form from posting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.PasswordStrength @__BuildControlTxtNewPasswrod_PasswordStrength()
        {
            global::AjaxControlToolkit.PasswordStrength @__ctrl;
            #line 188 "ChangePassword.aspx"

#line default
#line hidden

            // Assigned to an inherited field, so base-class code can change its settings per
            // request.
            this.TxtNewPasswrod_PasswordStrength = @__ctrl = new global::AjaxControlToolkit.PasswordStrength();
            @__ctrl.TemplateControl = this;
            #line 188 "ChangePassword.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line 188 "ChangePassword.aspx"

            @__ctrl.ID = "TxtNewPasswrod_PasswordStrength";
            #line 188 "ChangePassword.aspx"

            // Found by ID within the same naming container, so the extender has to stay in the
            // same content template as TxtNewPasswrod.
            @__ctrl.TargetControlID = "TxtNewPasswrod";
            #line 189 "ChangePassword.aspx"
            @__ctrl.DisplayPosition = global::AjaxControlToolkit.DisplayPosition.RightSide;
            #line 189 "ChangePassword.aspx"

            // Bar mode draws a bar styled with the classes in StrengthStyles, ordered weakest
            // first, and bordered by BarBorderCssClass.
            @__ctrl.StrengthIndicatorType = global::AjaxControlToolkit.StrengthIndicatorTypes.BarIndicator;
            #line 189 "ChangePassword.aspx"

            // The meter scores a password relative to this preferred length of 15 characters,
            // together with the minimum-count and letter-case rules below.
            @__ctrl.PreferredPasswordLength = 15;
            #line 189 "ChangePassword.aspx"

            @__ctrl.HelpStatusLabelID = "TextBox2_HelpLabel";
            #line 189 "ChangePassword.aspx"

            @__ctrl.StrengthStyles = "BarIndicator_TextBox2_weak;BarIndicator_TextBox2_average;BarIndicator_TextBox2_good";
            #line 189 "ChangePassword.aspx"

            @__ctrl.BarBorderCssClass = "BarBorder_TextBox2";
            #line 189 "ChangePassword.aspx"

            // Requires at least 1 digit and at least 1 symbol, matching the guidance text shown
            // above the form.
            @__ctrl.MinimumNumericCharacters = 1;
            #line 189 "ChangePassword.aspx"

            @__ctrl.MinimumSymbolCharacters = 1;
            #line 189 "ChangePassword.aspx"

            // Five labels from weakest to strongest, separated by semicolons.
            @__ctrl.TextStrengthDescriptions = "Very Poor;Weak;Average;Strong;Excellent";
            #line 189 "ChangePassword.aspx"

            // Mixed letter case is also required for a top rating.
            @__ctrl.RequiresUpperAndLowerCaseCharacters = true;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        9985,
                        697,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the new-password row and opens the re-entry row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 191 "ChangePassword.aspx"

#line default
#line hidden

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>Re-enter New Password\r\n                            </td>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        10682,
                        254,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the re-entry box, configured the same way as the new-password box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTxtReNewPasswrod()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            #line 193 "ChangePassword.aspx"

#line default
#line hidden

            this.TxtReNewPasswrod = @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            #line 193 "ChangePassword.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line 193 "ChangePassword.aspx"

            @__ctrl.CssClass = "input1";
            #line 193 "ChangePassword.aspx"

            // ValidateForm checks and encrypts this box through the client ID derived from
            // "TxtReNewPasswrod", so the ID must not change on its own.
            @__ctrl.ID = "TxtReNewPasswrod";
            #line 193 "ChangePassword.aspx"

            // Limits typing to 20 characters, the same limit as the other two boxes.
            @__ctrl.MaxLength = 20;
            #line 193 "ChangePassword.aspx"

            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            global::System.Web.UI.WebControls.Unit @__unit = new global::System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            #line 193 "ChangePassword.aspx"
            @__ctrl.Width = @__unit;
            #line 193 "ChangePassword.aspx"

            // Same hidden starting value as the other boxes. Password mode keeps it out of the
            // rendered page.
            @__ctrl.Text = "0051";
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        10936,
                        172,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the inner table and its row, draws a second rule, and opens the row for the Save
        /// button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 195 "ChangePassword.aspx"

#line default
#line hidden

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <hr />\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        11108,
                        310,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Save button, which posts the form once the client check succeeds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSave()
        {
            global::System.Web.UI.WebControls.Button @__ctrl;
            #line 204 "ChangePassword.aspx"

#line default
#line hidden

            this.btnSave = @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            #line 204 "ChangePassword.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line 204 "ChangePassword.aspx"

            @__ctrl.CssClass = "input1";
            #line 204 "ChangePassword.aspx"

            @__ctrl.ID = "btnSave";
            #line 204 "ChangePassword.aspx"

            @__ctrl.Text = "Save";
            #line 204 "ChangePassword.aspx"

            // The "return" passes on ValidateForm's result. False cancels the postback; true lets
            // the form post after the three boxes have been replaced with ciphertext, so the
            // server receives encrypted values.
            @__ctrl.OnClientClick = "return ValidateForm()";
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        11418,
                        110,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the Save button and the re-login link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 206 "ChangePassword.aspx"

#line default
#line hidden

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        11528,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Text for the re-login link. It is added as the hyperlink's child, not to the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 207 "ChangePassword.aspx"

#line default
#line hidden

            @__ctrl = new global::System.Web.UI.LiteralControl("click here to Re-Login");
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        11678,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the re-login link to the login page, opened into the parent frame.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhlink1()
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            #line 207 "ChangePassword.aspx"

#line default
#line hidden

            this.hlink1 = @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            #line 207 "ChangePassword.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line 207 "ChangePassword.aspx"

            @__ctrl.ID = "hlink1";
            #line 207 "ChangePassword.aspx"

            @__ctrl.ForeColor = System.Drawing.Color.Gray;
            #line 207 "ChangePassword.aspx"

            // The "~/" URL is resolved against the application root when the link renders.
            @__ctrl.NavigateUrl = "~/login.aspx";
            #line 207 "ChangePassword.aspx"

            // "_parent" loads the login page into the enclosing frame, matching the way
            // IMG1_onclick opens Weblogin.aspx.
            @__ctrl.Target = "_parent";
            #line 207 "ChangePassword.aspx"

            // The literal is built here and attached under the link instead of the body container,
            // so it supplies the link's visible content.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control25();
            System.Web.UI.IParserAccessor @__linkParser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__linkParser.AddParsedSubObject(@__ctrl1);
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        11550,
                        166,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 208 "ChangePassword.aspx"

#line default
#line hidden

            // Closes the last row, the outer table and the wrapping div opened at the start of the
            // body content.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 20px\">\r\n                <td></td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n\r\n");
            @__ctrl.TemplateControl = this;
            global::ASP.changepassword_aspx @__parser = ((global::ASP.changepassword_aspx)(this));
            @__parser.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        11716,
                        161,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the master page instantiates the BodyContentPlaceHolder template. It builds 38
        /// children in markup order and appends each one to the container, so moving a call changes
        /// where that control renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.ScriptManager @__ctrl2;
            global::System.Web.UI.LiteralControl @__ctrl3;
            global::System.Web.UI.LiteralControl @__ctrl4;
            global::System.Web.UI.WebControls.Label @__ctrl5;
            global::System.Web.UI.LiteralControl @__ctrl6;
            global::System.Web.UI.WebControls.Label @__ctrl7;
            global::System.Web.UI.LiteralControl @__ctrl8;
            global::System.Web.UI.WebControls.Label @__ctrl9;
            global::System.Web.UI.LiteralControl @__ctrl10;
            global::System.Web.UI.WebControls.Image @__ctrl11;
            global::System.Web.UI.LiteralControl @__ctrl12;
            global::System.Web.UI.WebControls.Image @__ctrl13;
            global::System.Web.UI.LiteralControl @__ctrl14;
            global::System.Web.UI.WebControls.Label @__ctrl15;
            global::System.Web.UI.LiteralControl @__ctrl16;
            global::System.Web.UI.WebControls.Image @__ctrl17;
            global::System.Web.UI.LiteralControl @__ctrl18;
            global::System.Web.UI.WebControls.Label @__ctrl19;
            global::System.Web.UI.LiteralControl @__ctrl20;
            global::System.Web.UI.WebControls.Image @__ctrl21;
            global::System.Web.UI.LiteralControl @__ctrl22;
            global::System.Web.UI.WebControls.Label @__ctrl23;
            global::System.Web.UI.LiteralControl @__ctrl24;
            global::System.Web.UI.WebControls.TextBox @__ctrl25;
            global::System.Web.UI.LiteralControl @__ctrl26;
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl27;
            global::System.Web.UI.LiteralControl @__ctrl28;
            global::System.Web.UI.WebControls.TextBox @__ctrl29;
            global::System.Web.UI.LiteralControl @__ctrl30;
            global::AjaxControlToolkit.PasswordStrength @__ctrl31;
            global::System.Web.UI.LiteralControl @__ctrl32;
            global::System.Web.UI.WebControls.TextBox @__ctrl33;
            global::System.Web.UI.LiteralControl @__ctrl34;
            global::System.Web.UI.WebControls.Button @__ctrl35;
            global::System.Web.UI.LiteralControl @__ctrl36;
            global::System.Web.UI.WebControls.HyperLink @__ctrl37;
            global::System.Web.UI.LiteralControl @__ctrl38;
            #line 120 "ChangePassword.aspx"

#line default
#line hidden

            // Every control below is appended to this container, the body placeholder's template
            // container. That container is what gives the boxes the client-ID prefix the scripts
            // rely on.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            #line 121 "ChangePassword.aspx"

            // The ScriptManager is added before the strength extender, near the top of the body,
            // ahead of any control that needs it.
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 126 "ChangePassword.aspx"

            @__ctrl3 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl3);
            #line 132 "ChangePassword.aspx"

            @__ctrl4 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl4);
            #line 136 "ChangePassword.aspx"

            @__ctrl5 = this.@__BuildControllblHeading();
            @__parser.AddParsedSubObject(@__ctrl5);
            #line 138 "ChangePassword.aspx"

            @__ctrl6 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl6);
            #line 141 "ChangePassword.aspx"

            @__ctrl7 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl7);
            #line 142 "ChangePassword.aspx"

            @__ctrl8 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl8);
            #line 143 "ChangePassword.aspx"

            @__ctrl9 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl9);
            #line 145 "ChangePassword.aspx"

            @__ctrl10 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl10);
            #line 151 "ChangePassword.aspx"

            @__ctrl11 = this.@__BuildControlImage1();
            @__parser.AddParsedSubObject(@__ctrl11);
            #line 151 "ChangePassword.aspx"

            @__ctrl12 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl12);
            #line 154 "ChangePassword.aspx"

            @__ctrl13 = this.@__BuildControlImage2();
            @__parser.AddParsedSubObject(@__ctrl13);
            #line 154 "ChangePassword.aspx"

            @__ctrl14 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl14);
            #line 156 "ChangePassword.aspx"

            @__ctrl15 = this.@__BuildControllblExpiry();
            @__parser.AddParsedSubObject(@__ctrl15);
            #line 157 "ChangePassword.aspx"

            @__ctrl16 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl16);
            #line 159 "ChangePassword.aspx"

            @__ctrl17 = this.@__BuildControlImage3();
            @__parser.AddParsedSubObject(@__ctrl17);
            #line 159 "ChangePassword.aspx"

            @__ctrl18 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl18);
            #line 161 "ChangePassword.aspx"

            @__ctrl19 = this.@__BuildControllbllength();
            @__parser.AddParsedSubObject(@__ctrl19);
            #line 162 "ChangePassword.aspx"

            @__ctrl20 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl20);
            #line 164 "ChangePassword.aspx"

            @__ctrl21 = this.@__BuildControlImage4();
            @__parser.AddParsedSubObject(@__ctrl21);
            #line 164 "ChangePassword.aspx"

            @__ctrl22 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl22);
            #line 166 "ChangePassword.aspx"

            @__ctrl23 = this.@__BuildControllblLastChange();
            @__parser.AddParsedSubObject(@__ctrl23);
            #line 167 "ChangePassword.aspx"

            @__ctrl24 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl24);
            #line 174 "ChangePassword.aspx"

            // The three password boxes, the hidden field and the extender are appended in the
            // order they appear in the form table.
            @__ctrl25 = this.@__BuildControltxtCurrentPass();
            @__parser.AddParsedSubObject(@__ctrl25);
            #line 176 "ChangePassword.aspx"

            @__ctrl26 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl26);
            #line 177 "ChangePassword.aspx"

            @__ctrl27 = this.@__BuildControlhEnSa();
            @__parser.AddParsedSubObject(@__ctrl27);
            #line 178 "ChangePassword.aspx"

            @__ctrl28 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl28);
            #line 185 "ChangePassword.aspx"

            @__ctrl29 = this.@__BuildControlTxtNewPasswrod();
            @__parser.AddParsedSubObject(@__ctrl29);
            #line 187 "ChangePassword.aspx"

            @__ctrl30 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl30);
            #line 188 "ChangePassword.aspx"

            // The extender is appended right after its target box. Its TargetControlID lookup
            // needs the box to be in the same container.
            @__ctrl31 = this.@__BuildControlTxtNewPasswrod_PasswordStrength();
            @__parser.AddParsedSubObject(@__ctrl31);
            #line 191 "ChangePassword.aspx"

            @__ctrl32 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl32);
            #line 193 "ChangePassword.aspx"

            @__ctrl33 = this.@__BuildControlTxtReNewPasswrod();
            @__parser.AddParsedSubObject(@__ctrl33);
            #line 195 "ChangePassword.aspx"

            @__ctrl34 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl34);
            #line 204 "ChangePassword.aspx"

            // The Save button comes after all three boxes, so when it is clicked their values are
            // already in the DOM for ValidateForm to read.
            @__ctrl35 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl35);
            #line 206 "ChangePassword.aspx"

            @__ctrl36 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl36);
            #line 207 "ChangePassword.aspx"

            @__ctrl37 = this.@__BuildControlhlink1();
            @__parser.AddParsedSubObject(@__ctrl37);
            #line 208 "ChangePassword.aspx"

            // The closing literal must come last, because it ends the table and div that earlier
            // literals opened.
            @__ctrl38 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl38);
        }
        
        /// <summary>
        /// Sets page-wide options and registers the two content templates on the page object it
        /// receives. It is called once per instance, from FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.changepassword_aspx @__ctrl)
        {
            #line 5 "ChangePassword.aspx"
            // The master page file can only be set in or before PreInit. This assignment runs
            // during FrameworkInitialize, which comes before PreInit.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            #line 120 "ChangePassword.aspx"
            // Always encrypts this page's view state, whether or not any control asks for it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            #line 1 "ChangePassword.aspx"
            // Scroll position is restored after each postback, for example after Save posts back.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            #line 1 "ChangePassword.aspx"
            // Runs InitializeCulture before any template is built, so a culture set by an override
            // applies to everything created afterwards.
            @__ctrl.@InitializeCulture();
            #line 120 "ChangePassword.aspx"
            // The name must match a ContentPlaceHolder ID in the master page. The master calls the
            // builder when it instantiates that placeholder.
            @__ctrl.@AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlHeaderContent));
            #line 120 "ChangePassword.aspx"
            // "BodyContentPlaceHolder" also appears in the client IDs that ValidateForm and
            // InputCheck look up, so renaming it here or in the master breaks those scripts.
            @__ctrl.@AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlBodyContent));
            #line 1 "ChangePassword.aspx"

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals added directly to the page. When a master page is in use, only
            // the Content templates registered above supply visible markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            #line 1 "ChangePassword.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Order matters here: the base setup runs first, then the tree is built (which sets
        /// MasterPageFile and registers the templates), then the shared dependencies are attached,
        /// and last, request validation is turned off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Registers the shared static list, so the runtime treats a change to any listed file
            // as making this page out of date.
            this.AddWrappedFileDependencies(global::ASP.changepassword_aspx.__fileDependencies);
            // With validation disabled, ASP.NET does not reject posted values that look like
            // markup. Any screening of these values is left to the page's own code, such as
            // ValidateForm in the browser.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            // A fixed value the framework uses to identify this page type, for example when
            // checking posted view state. It is returned as-is and is not computed from anything.
            return -1296715017;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            // Passes straight to the base implementation, which runs the full page life cycle,
            // including FrameworkInitialize, for this request.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
