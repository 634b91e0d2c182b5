/*
 * Builds the password reset page as a tree of server controls and leaves request handling to the
 * base page. FrameworkInitialize calls the base first and then __BuildControlTree, which builds
 * the page's five top-level pieces: opening markup, head, body opening, form and closing markup.
 * Each builder creates its control, sets its properties, builds its children, attaches them with
 * AddParsedSubObject in render order and returns the control. Builders for named controls also
 * store the control in the inherited field of the same name, which is how the page logic reaches
 * lblErrMsg, txtPassword, btnSave and the rest. Every builder reports its control to
 * __PageInspector_SetTraceData, which does nothing unless a tracing helper method was resolved
 * when the type was first used.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    /// Page class for ~/ResetPassword.aspx. It inherits its named fields and event handling from
    /// ResetPassword and adds only the construction of the markup as controls, so the field
    /// assignments in the builders are what connect the two.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class resetpassword_aspx : global::ResetPassword {
        
        /// <summary>
        /// Set by the first constructor call, after __fileDependencies has been filled. It is
        /// static, so every later instance in the same application domain skips building the
        /// dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built once in the constructor and handed to
        /// AddWrappedFileDependencies on every FrameworkInitialize. It stays null until the first
        /// instance has been constructed.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Resolved once, when the type is initialized. It is null when the helper type or its
        /// SetTraceData method cannot be found, and then every trace call does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Runs for every request's page instance: the virtual path and script timeout are set each
        /// time, but the dependency list is built only on the first construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public resetpassword_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/ResetPassword.aspx";
            // The flag is set only after the field has been assigned, so a true flag means the
            // shared list is already there.
            if ((global::ASP.resetpassword_aspx.@__initialized == false)) {
                // The array holds two paths, the page markup first and its code file second; both
                // become dependencies of the page.
                dependencies = new string[2];
                dependencies[0] = "~/ResetPassword.aspx";
                dependencies[1] = "~/ResetPassword.aspx.vb";
                global::ASP.resetpassword_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.resetpassword_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 comes to about 347 days. It is set
            // on every construction rather than inside the one-time block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Returning false turns off automatic binding of handlers by method name, such as
        /// Page_Load. Any handler the page relies on must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Builds the literal with the doctype and the opening html element. The matching closing
        /// tags come from __BuildControl__control38, so the two must be edited together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"

<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
<html xmlns=""http://www.w3.org/1999/xhtml"">
");

            // The trace array holds the control, a null, two integers and a flag. It goes
            // unchanged to the helper and has no effect on what the page renders.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        107,
                        172,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Finds a public method by name on the tracing helper type. Type.GetType is called with
        /// throwOnError and ignoreCase both false, so a missing or unloadable assembly gives null
        /// rather than an exception, and a null type gives a null method.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type type = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((type != null)) {
                // GetMethod also returns null when no public method of that name exists. Callers
                // treat that the same as a missing type.
                return type.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Forwards the argument array to the static helper and passes null as the target instance.
        /// When no method was resolved the call is skipped, so the page renders the same with or
        /// without tracing.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (@__PageInspector_SetTraceDataMethod != null) @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }

        /// <summary>
        /// Builds the literal title text that __BuildControl__control3 places inside the title
        /// element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("Contoso HRMS");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        324,
                        10,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the title element with the text literal as its only child. The head makes it its
        /// first child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.LiteralControl @__ctrl1;

            @__ctrl1 = this.@__BuildControl__control4();

            // AddParsedSubObject is reached through IParserAccessor. Children added this way keep
            // the order of the calls, and that is the order they render in.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        317,
                        25,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the literal script tag that loads jQuery from a path relative to the page. In the
        /// head it comes right after the title and before every stylesheet link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""navbar_files/jquery-1.4.2.js"" type=""text/javascript""></script>
    ");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        342,
                        87,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Builds a server-side link to the main stylesheet. HtmlLink has no typed properties for
        /// rel and type, so they are written through IAttributeAccessor and render as plain
        /// attributes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "App_Themes/main.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        429,
                        68,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the second stylesheet link. rel and type are set the same way as in
        /// __BuildControl__control6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/V502/CSS/bootstrap-glyphicons.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        505,
                        95,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the color stylesheet link. The query string is part of Href and goes out
        /// unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/V502/CSS/color.css?v=602";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        606,
                        86,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the header stylesheet link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/V502/CSS/header.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        698,
                        81,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the reset stylesheet link. It is added after the four earlier links, so at equal
        /// specificity its rules override theirs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/V502/MegaMenu/css/reset.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        785,
                        89,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the menu style stylesheet link. It is added after the reset sheet and can
        /// override it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/V502/MegaMenu/css/style.css?v=602";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        880,
                        95,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Unlike the other links, this one sets only rel, so no type attribute is rendered for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/BaseTheme/font.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        981,
                        64,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the last stylesheet link. Among the linked sheets it has the final say at equal
        /// specificity.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/V502/Custom/V502.css?v=602";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1051,
                        88,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the inline style block, the last child of the head, so its rules come after every
        /// linked sheet. .PwdPolicyTooltiptext stays hidden and absolutely placed below its
        /// container until the pointer hovers over a .PwdPolicyTooltip element. In .titleTD the
        /// first color is marked !important, so it wins over the later COLOR declaration.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"

    <style type=""text/css"">
        .PwdPolicyTooltip {
            position: relative;
            display: inline-block;
            padding-left: 5px;
        }

            .PwdPolicyTooltip .PwdPolicyTooltiptext {
                visibility: hidden;
                width: 550px;
                background-color: #FDF8DE;
                color: #000000;
                border-radius: 6px;
                border: 1px solid #B7B7B7;
                padding: 8px;
                position: absolute;
                z-index: 1;
                top: 150%;
                left: 53%;
                margin-left: -60px;
                font-weight: normal;
            }

            .PwdPolicyTooltip:hover .PwdPolicyTooltiptext {
                visibility: visible;
            }

        .titleTD {
            color: #45af99 !important;
            FONT-SIZE: 26px;
            VERTICAL-ALIGN: middle;
            COLOR: #5d7b9d;
            font-family: 'SEGOEUIL' !important;
            padding-bottom: 8px;
            border-bottom: 1px solid #DEDEDE;
        }
    </style>
");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1139,
                        1129,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the server-side head and stores it in the inherited Head1 field before giving it
        /// its ID. Its children render in add order: title, script, eight stylesheet links and then
        /// the inline style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;

            @__ctrl1 = this.@__BuildControl__control3();

            System.Web.UI.LiteralControl @__ctrl3;

            @__ctrl3 = this.@__BuildControl__control5();

            System.Web.UI.HtmlControls.HtmlLink @__ctrl2;

            @__ctrl2 = this.@__BuildControl__control6();

            System.Web.UI.HtmlControls.HtmlLink @__ctrl4;

            @__ctrl4 = this.@__BuildControl__control7();

            System.Web.UI.HtmlControls.HtmlLink @__ctrl6;

            @__ctrl6 = this.@__BuildControl__control8();

            System.Web.UI.HtmlControls.HtmlLink @__ctrl8;

            @__ctrl8 = this.@__BuildControl__control9();

            System.Web.UI.HtmlControls.HtmlLink @__ctrl10;

            @__ctrl10 = this.@__BuildControl__control10();

            System.Web.UI.HtmlControls.HtmlLink @__ctrl12;

            @__ctrl12 = this.@__BuildControl__control11();

            System.Web.UI.HtmlControls.HtmlLink @__ctrl14;

            @__ctrl14 = this.@__BuildControl__control12();

            System.Web.UI.HtmlControls.HtmlLink @__ctrl16;

            @__ctrl16 = this.@__BuildControl__control13();

            System.Web.UI.LiteralControl @__ctrl17;

            @__ctrl17 = this.@__BuildControl__control14();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            // Order matters for the cascade: a later stylesheet overrides an earlier one at equal
            // specificity, so reordering these calls can change the page's look.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(@__ctrl17);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        279,
                        1996,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the literal opening body tag. The body is closed in __BuildControl__control38,
        /// after the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"
<body>
    ");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2275,
                        14,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Opens the centered div, the 750px layout table, its first row and the title cell. They
        /// stay open across several controls: __BuildControl__control17 closes the cell and row,
        /// and __BuildControl__control37 closes the table and div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"
        <div align=""center"" style=""vertical-align: middle"">
            <table id=""Table1"" cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"">
                <tr>
                    <td class=""titleTD"">
                        ");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2321,
                        251,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the heading label inside the title cell and stores it in lblHeading, so the page
        /// logic can replace the default text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeading() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeading = @__ctrl;
            // The skin from the page's style sheet theme is applied before any property is set, so
            // the ID, text and other assignments below override whatever the skin sets. The other
            // builders that call ApplyStyleSheetSkin do it in the same place for the same reason.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblHeading";
            @__ctrl.Text = "Forgot password - Contoso HR Web";

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2572,
                        92,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Closes the title cell and row and opens the 30px message row. Both message labels render
        /// in this one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr style=""height: 30px"">
                    <td class=""padTop10 padBotm10"">
                        ");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2664,
                        172,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the error label, red and empty, so nothing shows until the page logic assigns
        /// text to lblErrMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "";

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2836,
                        77,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Whitespace-only literal between the two message labels. It keeps the markup's spacing
        /// and does nothing else.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2913,
                        26,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the second message label, empty and in a fixed RGB color instead of lblErrMsg's
        /// red, so the page can show two kinds of message in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(102)), ((int)(153)), ((int)(128)));
            @__ctrl.Text = "";

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2939,
                        78,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Closes the message row and opens the left-aligned row whose cell holds the
        /// pnlPasswordReset panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td align=""left"">
                        ");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3017,
                        137,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Opens the 650px inner table with its grey header row and a spacer row, then opens the
        /// cell that lblPasswordPolicies renders into. The table stays open until
        /// __BuildControl__control33.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <table width=""650px"">
                                <tr>
                                    <td style=""background-color: #EBEBEB; height: 25px"" colspan=""2"">
                                        <span style=""font-size: 12pt; color: #202020; font-weight: 590"">Reset your password
                                        </span>
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan=""2"">
                                        <br />
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan=""2"" style=""text-align: left"">
                                        ");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3202,
                        828,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the password policy label with placeholder text, which the page logic can replace
        /// through lblPasswordPolicies. It renders above the input rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPasswordPolicies() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPasswordPolicies = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblPasswordPolicies";
            @__ctrl.Text = "Password Policies !!!";

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4030,
                        92,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Closes the policy cell, adds a spacer row and opens the company row with its caption
        /// cell and the value cell for lblCompany.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan=""2"">
                                        <br />
                                    </td>
                                </tr>
                                <tr>
                                    <td align=""left"">Company Name
                                    </td>
                                    <td align=""left"">
                                        ");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4122,
                        549,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the bold company label. Its text stays the literal Label until the page logic
        /// assigns one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCompany() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCompany = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblCompany";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "Label";

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4671,
                        84,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Closes the company row. The user name row that follows is a server-side HtmlTableRow,
        /// not literal markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                ");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4755,
                        116,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Caption text for the user name cell. The asterisk is only text and checks nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"User Name *
                                    ");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4945,
                        49,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the caption cell of the user name row as a server-side td, with the caption
        /// literal as its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.LiteralControl @__ctrl1;

            @__ctrl1 = this.@__BuildControl__control26();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4928,
                        71,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Whitespace literal placed before txtUser in its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5054,
                        42,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the user name box and stores it in txtUser. MaxLength renders as the input's
        /// maxlength attribute, so the browser stops input at 10 characters, but this setting does
        /// not trim or reject a longer posted value on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtUser() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "ExtraINPUT";
            @__ctrl.ID = "txtUser";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 10;
            // The three text boxes share the ValidationGroup string ValidPass. Renaming it on one
            // box separates that box from the other two.
            @__ctrl.ValidationGroup = "ValidPass";

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5096,
                        179,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Whitespace literal placed after txtUser in its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5275,
                        38,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the value cell of the user name row. Its children render as whitespace, the
        /// txtUser box and whitespace, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.LiteralControl @__ctrl1;

            @__ctrl1 = this.@__BuildControl__control28();

            System.Web.UI.WebControls.TextBox @__ctrl2;

            @__ctrl2 = this.@__BuildControltxtUser();

            System.Web.UI.LiteralControl @__ctrl3;

            @__ctrl3 = this.@__BuildControl__control29();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5037,
                        281,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Fills the row's cell collection with Add instead of AddParsedSubObject. The caption cell
        /// is added first so it renders to the left of the value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the user name row as a server-side HtmlTableRow whose cells come from
        /// __BuildControl__control24. The row gets no ID and no field, so the page logic cannot
        /// reach it by name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control24(@__ctrl.Cells);

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4871,
                        486,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Opens the password row and its value cell. The caption is plain literal text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <tr>
                                    <td align=""left"">Password *
                                    </td>
                                    <td align=""left"">
                                        ");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5357,
                        243,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the password box in Password mode. It renders a masked input and does not write
        /// the entered value back after a postback, so a failed submit leaves the box empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.ID = "txtPassword";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            // The browser limits entry to 20 characters. txtConfirmPassword has the same limit, so
            // any password that fits here also fits in the confirmation box.
            @__ctrl.MaxLength = 20;
            @__ctrl.ValidationGroup = "ValidPass";

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5600,
                        181,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Closes the password row and opens the confirmation row and its value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td align=""left"">Confirm Password
                                    </td>
                                    <td align=""left"">
                                        ");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5781,
                        331,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the confirmation box with the same mode, width, length limit and validation group
        /// as txtPassword. Only the ID and the field differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtConfirmPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtConfirmPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.ID = "txtConfirmPassword";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 20;
            @__ctrl.ValidationGroup = "ValidPass";

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6112,
                        188,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Closes the confirmation row and opens the button row. Its empty first cell lines the
        /// button up under the inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td></td>
                                    <td align=""left"" style=""padding-top: 10px;"">
                                        ");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6300,
                        291,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the save button and stores it in btnSave. No click handler is attached here, and
        /// with automatic event wiring off, any handler has to be attached by the page logic.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save Password";

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6591,
                        81,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Closes the button row and the 650px inner table opened by __BuildControl__control20.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                        ");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6672,
                        146,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the panel that wraps the whole reset form, so hiding pnlPasswordReset hides the
        /// policy text, every input row and the save button together. Its children are built in one
        /// order and added in another; only the AddParsedSubObject sequence decides rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlPasswordReset() {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlPasswordReset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlPasswordReset";
            System.Web.UI.LiteralControl @__ctrl1;

            @__ctrl1 = this.@__BuildControl__control20();

            System.Web.UI.WebControls.TextBox @__ctrl2;

            @__ctrl2 = this.@__BuildControltxtConfirmPassword();

            System.Web.UI.LiteralControl @__ctrl3;

            @__ctrl3 = this.@__BuildControl__control32();

            System.Web.UI.WebControls.Button @__ctrl4;

            @__ctrl4 = this.@__BuildControlbtnSave();

            System.Web.UI.LiteralControl @__ctrl5;

            @__ctrl5 = this.@__BuildControl__control33();

            System.Web.UI.WebControls.Label @__ctrl8;

            @__ctrl8 = this.@__BuildControllblPasswordPolicies();

            System.Web.UI.LiteralControl @__ctrl9;

            @__ctrl9 = this.@__BuildControl__control21();

            System.Web.UI.WebControls.Label @__ctrl10;

            @__ctrl10 = this.@__BuildControllblCompany();

            System.Web.UI.LiteralControl @__ctrl11;

            @__ctrl11 = this.@__BuildControl__control22();

            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl12;

            @__ctrl12 = this.@__BuildControl__control23();

            System.Web.UI.LiteralControl @__ctrl14;

            @__ctrl14 = this.@__BuildControl__control30();

            System.Web.UI.WebControls.TextBox @__ctrl15;

            @__ctrl15 = this.@__BuildControltxtPassword();

            System.Web.UI.LiteralControl @__ctrl16;

            @__ctrl16 = this.@__BuildControl__control31();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            // Render order: table opening, policy label, company row, user name row, password row,
            // confirmation row, button row and table close. The literals open and close tags
            // across these calls, so moving one call breaks the table's nesting.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(@__ctrl5);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3154,
                        3676,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Closes the row that holds the panel, adds a horizontal rule row and opens a full-width
        /// nested table whose right cell holds hlink1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td>
                        <hr />
                    </td>
                </tr>
                <tr>
                    <td style=""padding-left: 0px"" align=""left"">
                        <table width=""100%"">
                            <tr>
                                <td></td>
                                <td align=""right"">
                                    ");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6830,
                        480,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Link text for hlink1, added as its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("Click here to Re-Login");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7477,
                        22,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the link to the login page. NavigateUrl starts with ~, so it is resolved against
        /// the application root when rendered. Target _parent opens it in the parent frame when the
        /// page is shown inside one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlink1() {
            System.Web.UI.WebControls.HyperLink @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hlink1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "hlink1";
            @__ctrl.Font.Underline = true;
            @__ctrl.Font.Bold = false;
            @__ctrl.NavigateUrl = "~/login.aspx";
            @__ctrl.Target = "_parent";
            System.Web.UI.LiteralControl @__ctrl1;

            @__ctrl1 = this.@__BuildControl__control35();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7310,
                        205,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Closes the link table and its row, adds the note row and opens the last row, whose cell
        /// holds hdnIsChangePwdOnOTPBased.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr style=""height: 35px"">
                    <td align=""left"">
                        <span style=""color: #006666; font-size: 8pt; font-weight: 500"">* Note : We recommend
                        to change your password on regular basis.</span>
                    </td>
                </tr>
                <tr>
                    <td>
                        ");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7515,
                        548,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the hidden field stored in hdnIsChangePwdOnOTPBased with no initial value.
        /// Whatever the page logic or the browser puts in it comes back with each postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnIsChangePwdOnOTPBased() {
            System.Web.UI.WebControls.HiddenField @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnIsChangePwdOnOTPBased = @__ctrl;
            @__ctrl.ID = "hdnIsChangePwdOnOTPBased";

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8063,
                        64,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Closes the last row, the 750px layout table and the centered div opened by
        /// __BuildControl__control16.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
            </table>
        </div>
    ");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8127,
                        94,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Builds the server-side form and stores it in form2. The labels, text boxes, button, link
        /// and hidden field are all inside it; a text box or button rendered outside a server form
        /// makes the page throw at render time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform2() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form2 = @__ctrl;
            @__ctrl.ID = "form2";
            System.Web.UI.LiteralControl @__ctrl1;

            @__ctrl1 = this.@__BuildControl__control16();

            System.Web.UI.WebControls.Label @__ctrl2;

            @__ctrl2 = this.@__BuildControllblHeading();

            System.Web.UI.LiteralControl @__ctrl3;

            @__ctrl3 = this.@__BuildControl__control17();

            System.Web.UI.WebControls.Label @__ctrl4;

            @__ctrl4 = this.@__BuildControllblErrMsg();

            System.Web.UI.LiteralControl @__ctrl5;

            @__ctrl5 = this.@__BuildControl__control18();

            System.Web.UI.WebControls.Label @__ctrl6;

            @__ctrl6 = this.@__BuildControllblMsg();

            System.Web.UI.LiteralControl @__ctrl7;

            @__ctrl7 = this.@__BuildControl__control19();

            System.Web.UI.WebControls.Panel @__ctrl8;

            @__ctrl8 = this.@__BuildControlpnlPasswordReset();

            System.Web.UI.LiteralControl @__ctrl9;

            @__ctrl9 = this.@__BuildControl__control34();

            System.Web.UI.WebControls.HyperLink @__ctrl10;

            @__ctrl10 = this.@__BuildControlhlink1();

            System.Web.UI.LiteralControl @__ctrl11;

            @__ctrl11 = this.@__BuildControl__control36();

            System.Web.UI.WebControls.HiddenField @__ctrl12;

            @__ctrl12 = this.@__BuildControlhdnIsChangePwdOnOTPBased();

            System.Web.UI.LiteralControl @__ctrl13;

            @__ctrl13 = this.@__BuildControl__control37();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            // Children render in this order: layout opening, heading, message cell, panel, login
            // link section, hidden field and closing markup.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(@__ctrl13);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2289,
                        5939,
                        false});
            return @__ctrl;

        }

        /// <summary>
        /// Closes body and html. This is the page's last child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl(@"
</body>
</html>
");

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8228,
                        20,
                        true});
            return @__ctrl;

        }

        /// <summary>
        /// Sets page-wide options and the culture, then builds the five top-level pieces and adds
        /// them to the page in document order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(resetpassword_aspx @__ctrl) {
            // Always encrypts view state, whatever individual controls ask for.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Restores the browser's scroll position after each postback.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // InitializeCulture runs here, before any child control has been created.
            this.InitializeCulture();
            System.Web.UI.LiteralControl @__ctrl1;

            @__ctrl1 = this.@__BuildControl__control2();

            System.Web.UI.HtmlControls.HtmlHead @__ctrl2;

            @__ctrl2 = this.@__BuildControlHead1();

            System.Web.UI.LiteralControl @__ctrl3;

            @__ctrl3 = this.@__BuildControl__control15();

            System.Web.UI.HtmlControls.HtmlForm @__ctrl4;

            @__ctrl4 = this.@__BuildControlform2();

            System.Web.UI.LiteralControl @__ctrl5;

            @__ctrl5 = this.@__BuildControl__control38();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(@__ctrl5);
        }

        /// <summary>
        /// Runs early in the request. The base call comes first, then the tree is built, then the
        /// dependencies the constructor gathered are attached, which requires the constructor to
        /// have filled __fileDependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.resetpassword_aspx.@__fileDependencies);
            // Setting this after the tree is built applies it to the page. Request validation is
            // therefore off for values read through this page.
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// Returns a fixed constant, so every instance of this page type reports the same value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 26760547;
        }

        /// <summary>
        /// Passes the request to the base page, which runs the page life cycle, FrameworkInitialize
        /// included.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
