/*
 * Builds part of the leave-approval page's control tree for ASP.NET Web Forms. Each private
 * builder creates one control and returns it for a caller to add to a parent. A builder makes
 * either a fixed HTML or whitespace fragment wrapped in a LiteralControl, or a Label or
 * ScriptManager that it also stores in a page field. __BuildControlHeaderContent shows the
 * pattern: it adds four fragments through IParserAccessor.AddParsedSubObject, so rendered order
 * follows call order. The constructor records the page's virtual path, registers file dependencies
 * once per type and sets the script timeout. Each single-control builder reports its control to an
 * optional Page Inspector trace helper, found once by reflection and skipped when absent.
 */
using System;
using System.Web.UI;

namespace ASP
{
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class leave_approveleave_aspx : global::ApproveLeave
    {
        /// <summary>
        /// Static flag shared by every instance of this page type. It is false only until the first
        /// constructor finishes the dependency block, and nothing shown resets it, so later
        /// instances skip that work.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Holds the wrapped dependency list from GetWrappedFileDependencies, typed as object. It
        /// is written once, inside the block guarded by __initialized.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Resolved a single time, when the type is initialized. It stays null when the tracing
        /// assembly cannot be loaded or has no SetTraceData method, and that null is what makes
        /// every trace call below do nothing.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Runs for each page instance, so only the guarded block is once-per-type work; the path
        /// and timeout assignments repeat on every construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public leave_approveleave_aspx()
        {
            string[] fileDependencies;
            // Set before anything else so the page knows its own app-relative location; relative
            // paths resolved against the page use this value.
            this.AppRelativeVirtualPath = "~/Leave/ApproveLeave.aspx";

            if (!__initialized)
            {
                // App-relative ("~/") paths covering the master page, the user controls with their
                // code files, and this page's own markup and code file. They are passed to
                // GetWrappedFileDependencies exactly as listed.
                fileDependencies = new string[] {
                        "~/MasterPg.master",
                    "~/UserControls/QList.ascx.cs",
                        "~/MasterPg.master.cs",
                        "~/UserControls/UserAgreement.ascx.cs",
                        "~/UserControls/QList.ascx",
                        "~/UserControls/PrivacyPolicy.ascx",
                        "~/Leave/ApproveLeave.aspx",
                        "~/Leave/ApproveLeave.aspx.vb",
                        "~/UserControls/UserAgreement.ascx",
                        "~/UserControls/Disclaimer.ascx.cs",
                        "~/UserControls/PrivacyPolicy.ascx.cs",
                        "~/UserControls/Disclaimer.ascx"};

                __fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                // The flag is set only after the wrapped list has been stored. If
                // GetWrappedFileDependencies throws, the flag stays false and the next
                // construction tries the whole block again.
                __initialized = true;
            }

            // Sits outside the once-only block, so every new instance sets the timeout again for
            // its own request; HttpServerUtility.ScriptTimeout is measured in seconds.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Returning false turns off name-based wiring of page event handlers such as Page_Load.
        /// Any handler in the ApproveLeave base class runs only if it is attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Whitespace fragment that keeps the markup's line break and indentation between tags in
        /// the rendered output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            // Records this page as the literal's owning template, the same as the other builders
            // that set it.
            __ctrl.TemplateControl = this;
            // The array is handed to the trace helper unchanged; when no helper was found it is
            // built and then discarded.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 603, 6, true });
            return __ctrl;
        }

        /// <summary>
        /// Looks up a static method on the Page Inspector tracing type by name. It returns null
        /// rather than failing when either the type or the method is missing.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // throwOnError: false makes Type.GetType return null instead of throwing when the
            // tracing assembly is not installed, so the page works on servers without it.
            global::System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            // The cast to object makes this a plain reference null test rather than using Type's
            // overloaded equality operator.
            if ((object)helperType != null)
                return helperType.GetMethod(helperName);
            return null;
        }

        /// <summary>
        /// Forwards trace data to the helper resolved at type initialization, or does nothing when
        /// it was not found.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            // Invoke gets a null target because the looked-up method is static. An exception
            // thrown inside the helper would come back wrapped in TargetInvocationException.
            if ((object)__PageInspector_SetTraceDataMethod != null)
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }

        /// <summary>
        /// Same text as __BuildControl__control2 but a separate instance: a control can belong to
        /// only one parent, so each fragment position needs its own builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 703, 6, true });
            return __ctrl;
        }

        /// <summary>
        /// Emits two page-transition meta tags and loads SpineLapp.js. The script path
        /// "../navbar_files/" is relative to the page's folder, so it resolves one level above the
        /// Leave folder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 780, 232, true });
            return __ctrl;
        }

        /// <summary>
        /// Emits the page's inline CSS plus the client script for the save button, the
        /// virtual-balance section, tooltips and the notes iframe.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            // validateData greys and disables btnSave before calling __doPostBack with the name
            // 'ctl00$BodyContentPlaceHolder$btnSave', so a second click cannot post again; that
            // hard-coded name must match the button's UniqueID under the master page. On document
            // ready, .VirtualLeave is hidden unless the hidden field holds exactly "Y" ("y" or
            // empty hides it). iframeFun waits 100 ms, then sets iframeNotes to its document's
            // scroll height. pageLoad runs after each ASP.NET AJAX load, including partial
            // postbacks, so tooltips are set up again on replaced content.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n    <style type=\"text/css\">\r\n        .style1 {\r\n            text-align: left;\r\n        }\r\n\r\n        .RightBorder {\r\n            border-right-style: solid;\r\n            border-right-width: 1px;\r\n        }\r\n\r\n        #Img3 {\r\n            height: 16px;\r\n        }\r\n\r\n        .SpineTD {\r\n            text-align: left;\r\n        }\r\n\r\n        .leaveNote:not(:empty) {\r\n            padding: 7px;\r\n            border: 1px solid #ECECEC;\r\n            background-color: #F8F8F8;\r\n            display: block;\r\n            margin-top: 5px;\r\n            margin-bottom: 5px;\r\n        }\r\n\r\n        .LeaveSubAtten {\r\n            background-color: #FFFDC9;\r\n            padding: 2px;\r\n        }\r\n\r\n        .ODpnlShowTotHrsDAType {\r\n            margin-top: -145px;\r\n        }\r\n\r\n        .paddingtop20 {\r\n            padding-top: 20px;\r\n        }\r\n\r\n        /* style for tooltip */\r\n        .VirtualLeave .tooltip {\r\n            background: none;\r\n            border: none;\r\n            /*padding: 1px 3px 1px 1px;*/\r\n            box-shadow: none;\r\n            color: white !important;\r\n            /*border: 1px solid #6d6d6d;*/\r\n        }\r\n\r\n            .VirtualLeave .tooltip td {\r\n                color: white !important;\r\n            }\r\n\r\n            .VirtualLeave .tooltip:after,\r\n            .VirtualLeave .tooltip:before {\r\n                display: none !important;\r\n            }\r\n\r\n        .VirtualLeave .tooltip-inner {\r\n            max-width: fit-content;\r\n        }\r\n    </style>\r\n    <script type=\"text/javascript\">\r\n        function validateData() {\r\n\r\n            document.getElementById(parntId + \"btnSave\").style.backgroundColor = '#808080';\r\n            document.getElementById(parntId + \"btnSave\").disabled = true;\r\n            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');\r\n\r\n            return true;\r\n        }\r\n\r\n        //Added by Alex P. on 13-Oct-2020, PMS TID:214\r\n        $(document).ready(function () {\r\n\r\n            if ($(\"#\" + parntId + \"hdnShowVirtualBalforPL\").val() != \"Y\") {\r\n                $(\".VirtualLeave\").hide();\r\n            }\r\n            iframeFun();\r\n        });\r\n\r\n        function pageLoad() {\r\n            CallToolTip();\r\n        }\r\n\r\n        function CallToolTip() {\r\n            $('[data-toggle=\"tooltip\"]').tooltip({\r\n                html: true\r\n            });\r\n        }\r\n\r\n        function iframeFun() {\r\n            setTimeout(function () {\r\n                var Frame = document.getElementById(parntId + 'iframeNotes');\r\n                $(getFullJQId('iframeNotes')).height(Frame.contentWindow.document.documentElement.scrollHeight);\r\n            }, 100);\r\n        }\r\n    </script>\r\n");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1098, 2720, true });
            return __ctrl;
        }

        /// <summary>
        /// Fills the given container with the four head fragments through IParserAccessor, in the
        /// order built. Swapping the calls would move the meta tags, scripts and styles relative to
        /// each other in the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlHeaderContent(global::System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1 = __BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2 = __BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = __BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = __BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
        }

        /// <summary>
        /// Opens a div and leaves it open; the closing tag must come from a later fragment, so
        /// these fragments are only valid HTML when emitted together in sequence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3988, 21, true });
            return __ctrl;
        }

        /// <summary>
        /// Creates the page's ScriptManager and stores it in ScriptManager1 before setting its ID,
        /// so the field and the added control are the same object. ASP.NET allows only one
        /// ScriptManager per page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager __BuildControlScriptManager1()
        {
            global::System.Web.UI.ScriptManager @__ctrl;

            @__ctrl = new global::System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4009, 84, false });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace-only fragment used between server controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");

            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4093, 10, true });
            return @__ctrl;
        }

        /// <summary>
        /// Opens a 750px SpineTabBody table, its first row and a SpineTD cell, all left open for
        /// the header labels and later closing fragments.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        <table border=\"0\" class=\"SpineTabBody\" cellspacing=\"0\" cellpadding=\"0\" style=\"width: 750px;\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5385, 181, true });
            return __ctrl;
        }

        /// <summary>
        /// Builds lblHeader6 hidden: with Visible false it renders nothing until server code sets
        /// it true. ApplyStyleSheetSkin runs before Text and ID are assigned, so these declared
        /// values override the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHeader6()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHeader6 = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.Text = "Leave Approval";
            @__ctrl.ID = "lblHeader6";
            @__ctrl.Visible = false;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5566, 93, false });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the two header labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5659, 22, true });
            return __ctrl;
        }

        /// <summary>
        /// Visible counterpart of lblHeader6, with the same "Leave Approval" text and the same
        /// skin-then-properties order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHeader6_1()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHeader6_1 = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.Text = "Leave Approval";
            @__ctrl.ID = "lblHeader6_1";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5681, 79, false });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace that follows the header labels inside the open cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5760, 22, true });
            return __ctrl;
        }

        /// <summary>
        /// Closes the header row and opens a new row whose padTop10 cell holds the next controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"padTop10\">\r\n                    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5886, 121, true });
            return __ctrl;
        }

        /// <summary>
        /// Indentation before the message label inside the padTop10 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6120, 22, true });
            return __ctrl;
        }

        /// <summary>
        /// Builds the red message label. It has no Text, so it renders an empty span until server
        /// code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsg()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this);

            // The color is set after ApplyStyleSheetSkin, so red wins over any fore color from the
            // skin.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ID = "lblMsg";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "position: static");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6142, 91, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the message row and opens a zero-left-padding cell that holds the existing-leave
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"padding-left: 0px;\">\r\n                    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6233, 131, true });
            return __ctrl;
        }

        /// <summary>
        /// Opens a nested 740px mGrid table with white text. Its title cell spans 6 columns,
        /// matching the six column headings built below: App. Date, From Date, To Date, App.Days,
        /// Leave Type and Approve Date.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        <table class=\"mGrid\" style=\"width: 740px; color: #ffffff;\">\r\n                            <tr>\r\n                                <td class=\"SpineTDLight\" style=\"height: 20px\" colspan=\"6\">\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6402, 249, true });
            return __ctrl;
        }

        /// <summary>
        /// Title label for the nested table; its white fore color matches the table's white text
        /// style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHeader3()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHeader3 = @__ctrl;


            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.Text = "Existing Leave Details";
            @__ctrl.ID = "lblHeader3";
            @__ctrl.ForeColor = System.Drawing.Color.White;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6651, 102, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the title row and opens the column-heading row with its first cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6753, 184, true });
            return __ctrl;
        }

        /// <summary>
        /// First of the six column-heading labels, each built the same way with a fixed Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel7()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "Label7";
            @__ctrl.Text = "App. Date";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6937, 68, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            // Adds a non-breaking space after the first heading, then closes that cell and opens
            // the next one.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    &nbsp;\r\n                                </td>\r\n                                <td>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7005, 159, true });
            return __ctrl;
        }

        /// <summary>
        /// Heading for the From Date column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel34()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label34 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "Label34";
            @__ctrl.Text = "From Date";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7164, 69, false });
            return @__ctrl;
        }

        /// <summary>
        /// Cell boundary between two headings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7233, 115, true });
            return __ctrl;
        }

        /// <summary>
        /// Heading for the To Date column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel35()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label35 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "Label35";
            @__ctrl.Text = "To Date";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7348, 67, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7415, 115, true });
            return __ctrl;
        }

        /// <summary>
        /// Heading for the App.Days column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel36()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label36 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "Label36";
            @__ctrl.Text = "App.Days";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7530, 68, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7598, 115, true });
            return __ctrl;
        }

        /// <summary>
        /// Heading for the Leave Type column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel37()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label37 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "Label37";
            @__ctrl.Text = "Leave Type";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7713, 70, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7783, 115, true });
            return __ctrl;
        }

        /// <summary>
        /// Heading for the Approve Date column. For a page, base.Page refers to the page itself, so
        /// the skin source is the same as for the labels that pass this.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel38()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label38 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(base.Page);

            @__ctrl.ID = "Label38";
            @__ctrl.Text = "Approve Date";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7898, 72, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the heading row and opens the data row, whose cells line up with the headings
        /// above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control21()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7970, 184, true });
            return __ctrl;
        }

        /// <summary>
        /// Value label for the application date. It has no Text, so it renders empty until server
        /// code sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAppDt()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAppDt = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "lblAppDt";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8154, 90, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control22()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8244, 115, true });
            return __ctrl;
        }

        /// <summary>
        /// Bold value label for the start date, empty until server code sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblFromDt()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblFromDt = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(base.Page);
            @__ctrl.ID = "lblFromDt";

            @__ctrl.Font.Bold = true;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8359, 70, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control23()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8429, 115, true });
            return __ctrl;
        }

        /// <summary>
        /// Bold value label for the end date, empty until server code sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblToDt()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblToDt = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "lblToDt";


            @__ctrl.Font.Bold = true;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8544, 68, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control24()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8612, 115, true });
            return __ctrl;
        }

        /// <summary>
        /// Placeholder text "#" used as the initial content of lblAppDays.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("#");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8786, 1, true });
            return __ctrl;
        }

        /// <summary>
        /// Bold value label for the day count. Label.AddParsedSubObject turns a LiteralControl into
        /// Text when the label has no children yet, so the "#" fragment becomes Text = "#" rather
        /// than a child control. Server code that assigns Text replaces it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAppDays()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAppDays = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(base.Page);
            @__ctrl.ID = "lblAppDays";

            @__ctrl.Font.Bold = true;
            global::System.Web.UI.LiteralControl @__ctrl1 = __BuildControl__control25();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8727, 72, false });
            return @__ctrl;
        }

        /// <summary>
        /// Cell boundary before the leave-type value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8799, 115, true });
            return __ctrl;
        }

        /// <summary>
        /// Placeholder text "---" used as the initial content of lblLeaveType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("---");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8975, 3, true });
            return __ctrl;
        }

        /// <summary>
        /// Bold value label for the leave type. The "---" fragment added below becomes its Text in
        /// the same way as "#" for lblAppDays, so it shows "---" until server code sets a value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblLeaveType()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblLeaveType = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(base.Page);
            @__ctrl.ID = "lblLeaveType";

            @__ctrl.Font.Bold = true;
            global::System.Web.UI.LiteralControl @__ctrl1 = __BuildControl__control27();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8914, 76, false });
            return @__ctrl;
        }
    }
}
