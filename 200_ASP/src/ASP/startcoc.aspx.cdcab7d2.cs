namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using System.Net.Mail;
    using System.ComponentModel.DataAnnotations;
    using System.Drawing;
    using System.Diagnostics;
    using System.Reflection;
    using System.Web.Services;

    /// <summary>
    /// Derives from startcoc, so the fields this class assigns (chkAgree, btnNext, txtOTP and the
    /// rest) and the click handlers it wires up live in that base. Implementing IHttpHandler lets
    /// the class serve requests itself through ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class startcoc_aspx : global::startcoc, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance. It is false until the first constructor run stores the
        /// dependency list, so that list is built once per type instead of once per request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the four dependency paths built in the constructor.
        /// FrameworkInitialize attaches this same object to every instance, so all instances report
        /// the same file dependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for each page object. It sets the page's own virtual path, builds the shared
        /// dependency list the first time only, and sets the request's script timeout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public startcoc_aspx() {
            string[] dependencies;
            // Set on every instance, before the static check, so each page object knows its
            // app-relative location even when the dependency work below is skipped.
            this.AppRelativeVirtualPath = "~/startcoc.aspx";
            // Only the first instance gets past this test. Later ones go straight to the timeout
            // line and reuse the stored dependencies.
            if ((global::ASP.startcoc_aspx.@__initialized == false)) {
                // Four entries: the page markup, the master page, and the code files behind each
                // of them.
                dependencies = new string[4];
                dependencies[0] = "~/startcoc.aspx";
                dependencies[1] = "~/startcoc.master";
                dependencies[2] = "~/startcoc.master.cs";
                dependencies[3] = "~/startcoc.aspx.cs";
                // GetWrappedFileDependencies turns the virtual paths into the object form that
                // AddWrappedFileDependencies expects in FrameworkInitialize.
                global::ASP.startcoc_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the field is filled, so an instance that sees true
                // also finds __fileDependencies already assigned.
                global::ASP.startcoc_aspx.@__initialized = true;
            }
            // Runs on every construction, not just the first. Server.ScriptTimeout is counted in
            // seconds, so 30000000 comes to about 347 days (30000000 / 86400 ≈ 347.2).
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Head literal with the page title and two meta transition tags. Every literal factory
        /// here follows one pattern: create the control, point TemplateControl at this page, report
        /// it to the tracer and return it. The caller adds the result to its parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <title>Code of Conduct</title>\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            @__ctrl.TemplateControl = this;
            // The numeric arguments go straight to the tracing helper, and nothing in this class
            // reads them. When the helper was not found the call does nothing, so the literal is
            // returned either way.
            __PageInspector_SetTraceData((object)@__ctrl, null, 233, 187, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public static method, by name, on the Page Inspector tracing type.
        /// Type.GetType is called with throwOnError false, so when that assembly cannot be loaded
        /// the result is null instead of an exception. This method then returns null too, and
        /// GetMethod also gives null if no method has that name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string @helperName) {
            Type traceHelpersType;
            traceHelpersType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // The null test keeps the page working on servers without the tracing assembly;
            // without it, GetMethod would be called on null and throw.
            if ((traceHelpersType != null)) {
                return traceHelpersType.GetMethod(@helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Forwards its arguments to the looked-up helper as a static call, with a null target.
        /// When the lookup gave null, every call here is a no-op, so the page builds the same
        /// controls with or without the tracing assembly.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] @parameters) {
            // Checked on every call because the static field can stay null for the life of the
            // process.
            if ((global::ASP.startcoc_aspx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.startcoc_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, @parameters);
            }
        }
        
        /// <summary>
        /// Whitespace literal that keeps the markup's line break and indentation between head tags
        /// in the rendered output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 517, 6, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Links the bootstrap stylesheet with a page-relative path. It sits in a plain literal, so
        /// the browser resolves the path against the requested page's folder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <link href=\"navbar_files/bootstrap.css\" rel=\"stylesheet\" type=\"text/css\" />\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 606, 87, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the bootstrap script and SpineLapp.js. The head builder adds this literal before
        /// control6, whose inline script calls jQuery's popover plugin and PdfPreviewManager once
        /// the document is ready.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"navbar_files/Wizard/js/bootstrap.min.js\" type=\"text/javascript\"></script>\r\n    <script src=\"navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 790, 176, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Inline CSS and JavaScript for the head. The CSS hides anything with custTopBtn,
        /// custPopover or MandatoryLegends and styles the OTP box (the divBox classes) and the PDF
        /// preview tooltip (box1, boxFrame). The script fades in #backdrop and #popuppanel on
        /// document ready and calls PdfPreviewManager.CreatePopover. empagrees toggles the disabled
        /// attribute on every .gotonext element, and opennewpage opens the hdnNoiframeURL value in
        /// a 775 by 600 window when it is not empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            // empagrees is the link between chkAgree, whose onclick calls empagrees(this), and
            // btnNext, whose CssClass is gotonext. Renaming either the class or the function in
            // one place without the other breaks the enable and disable behaviour.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        .cchkAgree label {\r\n            padding-left: 1%;\r\n        }\r\n\r\n        .custAnchor {\r\n            color: #19779a !important;\r\n            text-decoration: underline !important;\r\n        }\r\n\r\n        .custPreview {\r\n            font-size: 12px;\r\n            font-style: italic;\r\n            border-bottom: 1px dashed;\r\n            color: #ea9844;\r\n            margin-top: -6%;\r\n            margin-left: 1%;\r\n            font-weight: bold;\r\n        }\r\n\r\n        /*OTP*/\r\n        .custbtnSubmitTop {\r\n            display: none;\r\n        }\r\n\r\n        .divBox {\r\n            border: 1px solid #969090;\r\n            text-align: center;\r\n            margin: 4%; /* padding: 4%; */\r\n            width: 40%; /* border: #775b51; */\r\n            border-radius: 15px 15px 0px 1px;\r\n        }\r\n\r\n        .divBoxHeader {\r\n            border-bottom: 1px solid;\r\n            height: 40px;\r\n            padding: 2% 0 0 0;\r\n            background: #eee;\r\n            border-radius: 15px 15px 0 0;\r\n        }\r\n\r\n        .divBoxBody {\r\n            padding: 8%;\r\n        }\r\n\r\n        /* pdf preview */\r\n        .box1 {\r\n            position: relative; /*display: inline-block;*/\r\n            border-bottom: 1px dotted black;\r\n        }\r\n\r\n        .boxFrame {\r\n            display: none;\r\n            background-color: #555;\r\n            color: #fff;\r\n            text-align: center;\r\n            padding: 5px;\r\n            border-radius: 6px;\r\n            position: absolute;\r\n            z-index: 1;\r\n            top: 8px;\r\n            left: 0px;\r\n            right: 100%;\r\n            opacity: 1;\r\n            transition: opacity 1s;\r\n        }\r\n\r\n        .box1:hover .boxFrame::after {\r\n            content: '';\r\n            position: absolute;\r\n            top: 10%;\r\n            left: 100%;\r\n            margin-top: -5px;\r\n            border-width: 5px;\r\n            border-style: solid;\r\n            border-color: transparent transparent transparent black;\r\n        }\r\n\r\n        .box1:hover .boxFrame {\r\n            display: block;\r\n            opacity: 1;\r\n        }\r\n\r\n        .message1, .pdfPreviewContainer {\r\n            width: 15%;\r\n        }\r\n\r\n        /*Commented and changed by devon for Bug-Id 4498 30-Aug-2019 */\r\n        /*.custTopBtn,.popover,.MandatoryLegends*/\r\n        .custTopBtn, .custPopover, .MandatoryLegends {\r\n            display: none !important;\r\n        }\r\n\r\n        .pdfPreviewContainer {\r\n            display: inline;\r\n        }\r\n    </style>\r\n    <script type=\"text/javascript\">\r\n\r\n        $(document).ready(function () {\r\n            // $('.gotonext').attr('disabled', 'disabled');\r\n            $('#backdrop').fadeIn(200);\r\n            $('#popuppanel').fadeIn(200);\r\n\r\n            //---- Commented and Changed By Devon 13-may-2021 (Tsk-Id 820)  \r\n            //PdfPreviewManager.Base64ToBlob();\r\n\r\n            ////Added By Devon  27-Mar-2019 (Tsk-Id 530) \r\n            //ShowDoc();\r\n            PdfPreviewManager.CreatePopover();\r\n        }\r\n        );\r\n\r\n        function empagrees(ctrl) {\r\n\r\n            if (ctrl != null) {\r\n\r\n                if (ctrl.checked) {\r\n                    $('.gotonext').removeAttr('disabled');\r\n                }\r\n                else {\r\n                    $('.gotonext').attr('disabled', 'disabled');\r\n                }\r\n            }\r\n        }\r\n\r\n        function opennewpage() {\r\n\r\n            if (document.getElementById('hdnNoiframeURL').value != '') {\r\n                window.open(document.getElementById('hdnNoiframeURL').value\r\n                    , '', 'left=10,top=10,height=600,width=775,scrollbars=1,resizable=0');\r\n            }\r\n        }\r\n\r\n        //Added By Devon  27-Mar-2019 (Tsk-Id 530) For PDF PopOver\r\n        function HidePopOver() {\r\n            console.log(this);\r\n            $('.message1').popover('hide');\r\n        }\r\n        function ShowPopover(e) {\r\n            var _this = e;\r\n\r\n            $(_this).parent().popover('show');\r\n\r\n        }\r\n\r\n        function ShowDoc() {\r\n            var containerWidth = 1000;\r\n            $(\"[data-toggle=popover]\").each(function (i, obj) {\r\n                $(this).popover({\r\n                    html: true,\r\n                    trigger: 'manual',\r\n                    placement: 'right',\r\n                    content: function () {\r\n                        var id = $(this).attr('id')\r\n                        return $(this).find('.boxFrame').html();\r\n                    }\r\n                }).on(\"show.bs.popover\", function () {\r\n                    $('.custObject').width(containerWidth - 130);\r\n                    $(this).data(\"bs.popover\").tip().css(\"max-width\", containerWidth - 100 + \"px\");\r\n\r\n                })\r\n            });\r\n        }\r\n    </script>\r\n");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 1060, 4733, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the master's HeadContentPlaceHolder. It adds the five head literals in
        /// markup order: title, whitespace, stylesheet, scripts, then inline CSS and script. It
        /// runs when the template is instantiated into that placeholder, not when the page object
        /// is constructed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            // Casting to IParserAccessor gives access to AddParsedSubObject. Children join the
            // container's Controls in the order they are passed, so the calls below fix the
            // rendered order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Leading whitespace of the body template, before the ScriptManager.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 5900, 6, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager and stores it in ScriptManager1. UpdatePanel1 needs a
        /// ScriptManager on the page, and the body builder adds this one ahead of the update panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // The field is assigned as soon as the control exists, so code running after the body
            // template is built can reach the control by name.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            __PageInspector_SetTraceData((object)@__ctrl, null, 5906, 80, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the ScriptManager and the update panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 5986, 6, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// First child of the update panel's content template: indentation before the outer table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 6069, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width table and a centred cell that will hold the subtitle, message and
        /// error labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <table width=\"100%\">\r\n                <tr>\r\n                    <td align=\"center\">\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 6502, 123, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold, underlined 12-pixel label. No text is set here, so it renders empty until
        /// something assigns Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblSubTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSubTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applied before the font settings, so the explicit Bold, Underline and Size set next
            // take precedence over any stylesheet theme skin for Label.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSubTitle";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Underline = true;
            // Wraps a 12-pixel Unit in a FontUnit, so the rendered size is 12px rather than a
            // named size such as Small.
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12, System.Web.UI.WebControls.UnitType.Pixel));
            __PageInspector_SetTraceData((object)@__ctrl, null, 6625, 140, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Line break that puts lblMsg under the subtitle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<br />\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 6765, 32, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ordinary messages, coloured RGB (0, 102, 153), which is #006699 in CSS hex
        /// notation. It starts without text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            __PageInspector_SetTraceData((object)@__ctrl, null, 6797, 70, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation between lblMsg and lblErrMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 6867, 26, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Red label for error text. It sits right after lblMsg in the same cell, so a normal
        /// message and an error can show at the same time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            __PageInspector_SetTraceData((object)@__ctrl, null, 6893, 69, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens a second row whose centred div, padded 5% from the top,
        /// holds lblOnboard.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        <div style=\"padding-top: 5%; text-align: center\">\r\n\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 6962, 205, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// 20-pixel label with no text or colour set here; what it shows is assigned outside these
        /// builders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblOnboard() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblOnboard = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblOnboard";
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel));
            __PageInspector_SetTraceData((object)@__ctrl, null, 7167, 71, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the lblOnboard div. tblWelcomeNote follows in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </div>\r\n\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 7238, 60, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation inside the first cell of tblWelcomeNote. This and the other literals nested
        /// in the HTML table, the panel and divAuthentication leave TemplateControl unset, unlike
        /// the literals at the template's top level.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData((object)@__ctrl, null, 7497, 38, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation before Literal1 inside pnlCodeOfConduct.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData((object)@__ctrl, null, 7616, 42, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty Literal inside pnlCodeOfConduct. A Literal renders its Text with no wrapping
        /// element, so the scroll box stays blank until Text is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteral1() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.ID = "Literal1";
            __PageInspector_SetTraceData((object)@__ctrl, null, 7658, 56, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the panel, after Literal1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData((object)@__ctrl, null, 7714, 38, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed 400-pixel-high panel with automatic scroll bars, so long conduct text scrolls
        /// inside the box instead of stretching the page. Its children are whitespace, Literal1 and
        /// whitespace, added in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlCodeOfConduct() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlCodeOfConduct = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCodeOfConduct";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            // Auto shows a scroll bar only when the content is taller than the 400 pixels set
            // above.
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControlLiteral1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData((object)@__ctrl, null, 7535, 229, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the panel, before the cell closes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData((object)@__ctrl, null, 7764, 34, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// The only cell of the first row, wrapping pnlCodeOfConduct between two whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The td tag name decides the element the cell renders as.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlpnlCodeOfConduct();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData((object)@__ctrl, null, 7493, 310, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the first row's Cells collection with its single cell. Rows take cells through
        /// this collection rather than through AddParsedSubObject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// First row of tblWelcomeNote: the scrollable conduct text. The row gets its cells before
        /// it is handed back to the table builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control18(@__ctrl.Cells);
            __PageInspector_SetTraceData((object)@__ctrl, null, 7455, 383, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation before the agreement checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData((object)@__ctrl, null, 7955, 38, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkAgree() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkAgree = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "empagrees(this)");
            @__ctrl.ID = "chkAgree";
            // The Text becomes the checkbox's label element. The cchkAgree class on the enclosing
            // cell adds 1% left padding to that label.
            @__ctrl.Text = "I agree";
            __PageInspector_SetTraceData((object)@__ctrl, null, 7993, 86, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the checkbox, before its cell closes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData((object)@__ctrl, null, 8079, 34, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell for the checkbox, with 10 pixels of left padding and the cchkAgree class, whose
        /// rule targets the label inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 10px");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cchkAgree");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control27();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlchkAgree();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData((object)@__ctrl, null, 7906, 212, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the checkbox cell as the only cell of the second row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Second row of tblWelcomeNote: the agreement checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control25(@__ctrl.Cells);
            __PageInspector_SetTraceData((object)@__ctrl, null, 7868, 285, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation before btnNext.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData((object)@__ctrl, null, 8260, 38, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Next button carrying the gotonext class the head script toggles. Its click posts back to
        /// btnNext_Click. Nothing in this class disables it at first; only a click on chkAgree
        /// changes its disabled attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnNext() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnNext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "gotonext";
            @__ctrl.ID = "btnNext";
            @__ctrl.Text = "Next";
            // Wired here, while the control is built, so the handler is attached before postback
            // events for the request are raised.
            @__ctrl.Click += new System.EventHandler(btnNext_Click);
            __PageInspector_SetTraceData((object)@__ctrl, null, 8298, 98, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Space between the Next and Exit buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData((object)@__ctrl, null, 8396, 38, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Exit button. Its click goes to btnCancel_Click, the same handler btnCancel2 in the OTP
        /// box uses, so both Exit buttons run the same code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Exit";
            @__ctrl.Click += new System.EventHandler(btnCancel_Click);
            __PageInspector_SetTraceData((object)@__ctrl, null, 8434, 82, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the buttons, before the cell closes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData((object)@__ctrl, null, 8516, 34, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Button cell padded 10px top, 0 right, 15px bottom and 8px left. It holds btnNext and
        /// then btnCancel, with whitespace between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 10px 0px 15px 8px");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control32();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.@__BuildControlbtnNext();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData((object)@__ctrl, null, 8221, 334, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the button cell as the only cell of the third row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Third row of tblWelcomeNote: the Next and Exit buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control30(@__ctrl.Cells);
            __PageInspector_SetTraceData((object)@__ctrl, null, 8183, 407, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three rows in display order: text, checkbox, buttons. Reordering these calls
        /// reorders the rendered rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Full-width HtmlTable with zero border, padding and spacing. Its rows go into the Rows
        /// collection, so setting its Visible hides the conduct text, checkbox and buttons
        /// together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblWelcomeNote() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblWelcomeNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tblWelcomeNote";
            @__ctrl.Border = 0;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            @__ctrl.Width = "100%";
            // Rows are built only after the table's own attributes are set, and the table is
            // returned with all three rows in place.
            this.@__BuildControl__control16(@__ctrl.Rows);
            __PageInspector_SetTraceData((object)@__ctrl, null, 7298, 1326, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between tblWelcomeNote and the OTP box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 8624, 26, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening markup of the OTP box: a centre element, then the divBox container with an
        /// Authentication header and the "Enter OTP" prompt, styled by the divBox rules in the head
        /// CSS.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <center>\r\n                                <div class=\"divBox\">\r\n                                    <div class=\"divBoxHeader\">\r\n                                        <span><b>Authentication</b></span>\r\n                                    </div>\r\n                                    <div class=\"divBoxBody\">\r\n                                        <span>Enter OTP</span>\r\n                                        ");
            __PageInspector_SetTraceData((object)@__ctrl, null, 8709, 444, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Single-line text box for the OTP. No length limit, input mode or validator is set on it
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtOTP() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtOTP = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtOTP";
            __PageInspector_SetTraceData((object)@__ctrl, null, 9153, 54, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Line break that puts the OTP buttons under the text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <br />\r\n                                        ");
            __PageInspector_SetTraceData((object)@__ctrl, null, 9207, 90, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Submit button of the OTP box, posting back to btnOTPSubmit_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnOTPSubmit() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnOTPSubmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnOTPSubmit";
            @__ctrl.Text = "Submit";
            @__ctrl.Click += new System.EventHandler(btnOTPSubmit_Click);
            __PageInspector_SetTraceData((object)@__ctrl, null, 9297, 90, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Space between Submit and Resend.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData((object)@__ctrl, null, 9387, 42, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Resend button of the OTP box, posting back to btnResend_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnResend() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnResend = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnResend";
            @__ctrl.Text = "Resend";
            @__ctrl.Click += new System.EventHandler(btnResend_Click);
            __PageInspector_SetTraceData((object)@__ctrl, null, 9429, 84, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Space between Resend and the second Exit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData((object)@__ctrl, null, 9513, 42, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second Exit button. It shares btnCancel_Click with btnCancel, so the handler can only
        /// tell the two apart through its sender argument.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancel2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel2";
            @__ctrl.Text = "Exit";
            @__ctrl.Click += new System.EventHandler(btnCancel_Click);
            __PageInspector_SetTraceData((object)@__ctrl, null, 9555, 83, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the divs and the centre element opened in control36, in reverse order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                            </center>\r\n                        ");
            __PageInspector_SetTraceData((object)@__ctrl, null, 9638, 149, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side div for the OTP step. It holds the opening markup, txtOTP, and the Submit,
        /// Resend and Exit buttons, with whitespace literals between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivAuthentication() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divAuthentication = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divAuthentication";
            // Starts hidden. A control with Visible false renders nothing at all, so the OTP box
            // reaches the browser only after some code sets Visible to true during a request.
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control36();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtOTP();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnOTPSubmit();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControlbtnResend();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Button @__ctrl8;
            @__ctrl8 = this.@__BuildControlbtnCancel2();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl9);
            __PageInspector_SetTraceData((object)@__ctrl, null, 8650, 1143, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the row holding the welcome table and OTP box, and opens a last row for the
        /// hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 9793, 124, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field with no initial value. Like the others in this row, it sits inside
        /// UpdatePanel1's template, so its Value is posted back on full and partial postbacks
        /// alike.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnAgree() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnAgree = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnAgree";
            __PageInspector_SetTraceData((object)@__ctrl, null, 9917, 48, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 9965, 26, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty hidden field. Its value is whatever server or client code writes into it before
        /// the next postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnAgreeDate() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnAgreeDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnAgreeDate";
            __PageInspector_SetTraceData((object)@__ctrl, null, 9991, 52, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 10043, 26, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty hidden field. Its ID is the only thing set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnSubmit() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnSubmit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnSubmit";
            __PageInspector_SetTraceData((object)@__ctrl, null, 10069, 49, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 10118, 26, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Its value is the URL that opennewpage in the head script opens in a new window. When the
        /// value is empty, that function does nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnNoiframeURL() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnNoiframeURL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnNoiframeURL";
            __PageInspector_SetTraceData((object)@__ctrl, null, 10144, 54, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 10198, 26, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty hidden field. Values put in any of these fields appear in the rendered HTML and
        /// come back unchanged unless the client alters them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpEmail() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpEmail";
            __PageInspector_SetTraceData((object)@__ctrl, null, 10224, 51, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 10275, 26, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty hidden field, given only its ID here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpTCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpTCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpTCode";
            __PageInspector_SetTraceData((object)@__ctrl, null, 10301, 51, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 10352, 26, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty hidden field, given only its ID here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpName";
            __PageInspector_SetTraceData((object)@__ctrl, null, 10378, 50, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 10428, 26, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty hidden field, given only its ID here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpMobile() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpMobile = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpMobile";
            __PageInspector_SetTraceData((object)@__ctrl, null, 10454, 52, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 10506, 26, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty hidden field, given only its ID here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnValidationInfo() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnValidationInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnValidationInfo";
            __PageInspector_SetTraceData((object)@__ctrl, null, 10532, 57, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 10589, 26, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty hidden field, given only its ID here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnAuth() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnAuth = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnAuth";
            __PageInspector_SetTraceData((object)@__ctrl, null, 10615, 47, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 10662, 26, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Last hidden field in the row, given only its ID here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnIsOnboardHr() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnIsOnboardHr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnIsOnboardHr";
            __PageInspector_SetTraceData((object)@__ctrl, null, 10688, 54, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hidden-field cell, its row and the outer table opened in control11, which
        /// keeps the template's HTML balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 10742, 82, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel1, adding 36 children in markup order: table markup, the
        /// three message labels, lblOnboard, tblWelcomeNote, divAuthentication and ten hidden
        /// fields, with literals between them. It runs when the update panel instantiates its
        /// template. Fields such as lblMsg, chkAgree and txtOTP are assigned only then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblSubTitle();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControllblOnboard();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.HtmlControls.HtmlTable @__ctrl11;
            @__ctrl11 = this.@__BuildControltblWelcomeNote();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl13;
            @__ctrl13 = this.@__BuildControldivAuthentication();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.HiddenField @__ctrl15;
            @__ctrl15 = this.@__BuildControlhdnAgree();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.HiddenField @__ctrl17;
            @__ctrl17 = this.@__BuildControlhdnAgreeDate();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.HiddenField @__ctrl19;
            @__ctrl19 = this.@__BuildControlhdnSubmit();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.HiddenField @__ctrl21;
            @__ctrl21 = this.@__BuildControlhdnNoiframeURL();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.HiddenField @__ctrl23;
            @__ctrl23 = this.@__BuildControlhdnEmpEmail();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.HiddenField @__ctrl25;
            @__ctrl25 = this.@__BuildControlhdnEmpTCode();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.HiddenField @__ctrl27;
            @__ctrl27 = this.@__BuildControlhdnEmpName();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.HiddenField @__ctrl29;
            @__ctrl29 = this.@__BuildControlhdnEmpMobile();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.HiddenField @__ctrl31;
            @__ctrl31 = this.@__BuildControlhdnValidationInfo();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.HiddenField @__ctrl33;
            @__ctrl33 = this.@__BuildControlhdnAuth();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.HiddenField @__ctrl35;
            @__ctrl35 = this.@__BuildControlhdnIsOnboardHr();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl36);
        }
        
        /// <summary>
        /// Update panel whose contents come from control9 through a CompiledTemplateBuilder, so the
        /// body controls are created when the panel instantiates the template, not here. With the
        /// panel's default settings, clicks on the buttons inside it post back asynchronously and
        /// refresh this region.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Passing the method as a delegate defers its work until the panel builds its template
            // container.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control9);
            @__ctrl.ID = "UpdatePanel1";
            __PageInspector_SetTraceData((object)@__ctrl, null, 5992, 4874, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the update panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 10866, 6, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Final line break of the body content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData((object)@__ctrl, null, 12383, 2, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for the master's BodyContentPlaceHolder: whitespace, ScriptManager1,
        /// whitespace, UpdatePanel1, then two trailing literals. ScriptManager1 is added before
        /// UpdatePanel1 because ASP.NET requires the script manager to come before controls that
        /// depend on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl6);
        }
        
        /// <summary>
        /// Configures the page and registers its two content templates. It sets the master page
        /// file, forces view-state encryption, keeps the scroll position across postbacks and runs
        /// InitializeCulture. It then hands the head and body builders to AddContentTemplate, keyed
        /// by placeholder name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.startcoc_aspx @__ctrl) {
            // Set here, inside FrameworkInitialize, because ASP.NET only accepts a MasterPageFile
            // change up to PreInit.
            @__ctrl.MasterPageFile = "~/startcoc.master";
            // Always encrypts view state, whatever individual controls request.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Makes ASP.NET emit script that puts the browser back at the same scroll position
            // after a full postback.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs the page's culture hook before any content template is registered, so a culture
            // set there is in force when the content is built.
            this.InitializeCulture();
            // The keys must match ContentPlaceHolder IDs in startcoc.master. The builder delegates
            // run only when the master page fills those placeholders.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlHeaderContent));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlBodyContent));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace found outside the content blocks; these two literals carry no markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Called by the page framework before Init. The base runs first, then the control tree and
        /// content templates are registered, then the shared dependency list is attached. The
        /// constructor always runs before this method, so __fileDependencies has been filled by
        /// then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Attaches the same static object on every request, built once by the first
            // constructor run.
            this.AddWrappedFileDependencies(global::ASP.startcoc_aspx.@__fileDependencies);
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant, so every instance of this page type reports the same value
        /// whatever its state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 17291370;
        }
        
        /// <summary>
        /// Passes the request to the base Page pipeline unchanged, which raises the page lifecycle
        /// that calls FrameworkInitialize and the build methods above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Static initializer: the tracing method is looked up once, before its first read in
        /// __PageInspector_SetTraceData. If the tracing assembly is absent, the field stays null
        /// and every trace call is skipped.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.startcoc_aspx.__PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
