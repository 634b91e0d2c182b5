/*
 * Serves the ~/Training/Training.aspx page: the class takes Training as its base, handles requests
 * as an IHttpHandler, and records the page's twelve file dependencies once per application domain
 * in static fields. Two builder methods create literal controls with fixed head markup. One holds
 * page-transition meta tags. The other holds the script, style and form-validation block that runs
 * the training form in the browser. Each builder binds its literal to this page and reports it to
 * an optional page-inspector tracing helper, which is looked up by reflection and skipped when
 * absent. Warning 1591, for public members without XML comments, is off from here to the restore
 * at the end.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.Linq;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Web.Configuration;
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class training_training_aspx : global::Training, System.Web.IHttpHandler {
        
        #line hidden
        
        /// <summary>
        /// Static, so every instance of this page class in the application domain shares it. It
        /// starts false and becomes true at the end of the first constructor run, so the dependency
        /// list is built only once. Later instances read the flag and skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the value GetWrappedFileDependencies returns for the twelve paths. It is typed as
        /// object, so nothing here relies on a particular collection type. It stays null until the
        /// first constructor run stores the list.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs for each new page instance, and the DebuggerNonUserCode attribute makes the
        /// debugger step over it. It sets the app-relative path, builds the shared dependency list
        /// on the first run only, then sets the script timeout. The path and the timeout sit
        /// outside the guarded block, so they are applied on every run, not just the first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public training_training_aspx() {
            // Gives this instance its app-relative path. ASP.NET uses it when resolving ~-style
            // paths for this page and its controls.
            this.AppRelativeVirtualPath = "~/Training/Training.aspx";
            // One-time setup guard. The first instance sees false and builds the list; later
            // instances go straight to the timeout line. The flag is set only after the list is
            // stored, so an exception inside the block leaves it false and the next instance tries
            // again.
            if ((training_training_aspx.@__initialized == false)) {
                string[] dependencies;
                // The size must match the assignments below, which fill slots 0 to 11. Adding a
                // thirteenth path without raising this size would throw IndexOutOfRangeException
                // on the first page load.
                dependencies = new string[12];
                // The twelve paths are six pairs of markup file and .cs file: the master page,
                // this page, and the QList, UserAgreement, PrivacyPolicy and Disclaimer user
                // controls.
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/QList.ascx.cs";
                dependencies[2] = "~/MasterPg.master.cs";
                dependencies[3] = "~/Training/Training.aspx.cs";
                dependencies[4] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[5] = "~/UserControls/QList.ascx";
                dependencies[6] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[7] = "~/UserControls/UserAgreement.ascx";
                dependencies[8] = "~/Training/Training.aspx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // Passes the raw path array to the inherited static helper
                // GetWrappedFileDependencies. Its result goes into the shared static field, so
                // every later instance reuses the same object.
                @__fileDependencies = global::ASP.training_training_aspx.GetWrappedFileDependencies(dependencies);
                // Set last, so the flag turns true only after the field above holds the list.
                training_training_aspx.@__initialized = true;
            }
            // HttpServerUtility.ScriptTimeout is measured in seconds, so 30000000 lets a request
            // run for about 347 days (30000000 / 86400 ≈ 347.2) before ASP.NET stops it. ASP.NET
            // applies this limit only when debug compilation is off. The value is set on every
            // construction, not inside the one-time block, because it belongs to the request's
            // server utility and not to the static list.
            Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the literal holding two page-transition meta tags. It creates the control, ties
        /// it to this page, sends a trace record and returns it. Nothing here adds it to a parent,
        /// so it appears only where the caller inserts it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            
            System.Web.UI.LiteralControl @__ctrl;
            // The Page-Enter and Page-Exit meta tags ask for a half-second blend transition
            // (Duration=0.5) when the browser arrives at and leaves the page. The surrounding line
            // breaks and spaces are emitted as-is and keep the head markup indented.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\'Page-Enter\' content=\'blendTrans(Duration=0.5)\' />\r\n    <m" +
                    "eta http-equiv=\'Page-Exit\' content=\'blendTrans(Duration=0.5)\' />\r\n    ");
            // Sets this page as the literal's template control, so anything resolved through the
            // control's TemplateControl property finds this page.
            @__ctrl.TemplateControl = this;
            // The five-element record is passed on as a whole: the control, a null, two fixed
            // integer literals passed through untouched, and true. Invoke later spreads these five
            // elements into the helper's parameters. The helper method must therefore take exactly
            // five arguments, or reflection throws TargetParameterCountException.
            object[] parameters = new object[] {@__ctrl, null, 1014, 151, true};
            // Does nothing unless the inspector helper's method reference is non-null; see
            // __PageInspector_SetTraceData.
            __PageInspector_SetTraceData(parameters);
            // Returned whether or not tracing ran, so the result never depends on the inspector
            // being present.
            return @__ctrl;
        }
        /// <summary>
        /// Looks up a public method by name on the page-inspector trace helper type. It returns
        /// null when that type cannot be found, and also when the type loads but has no public
        /// method of that name. If the type has more than one public overload with that name,
        /// GetMethod throws AmbiguousMatchException instead.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // Type.GetType with an assembly-qualified name asks for the type from that exact
            // assembly identity. Passing false for throwOnError makes a missing type or assembly
            // give null rather than an exception. That lets the page run where the inspector
            // assembly is not installed.
            System.Type helpers = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
            // A null type ends the lookup here; no method search is attempted.
            if (helpers == null)
                return null;
            // GetMethod without binding flags searches public members only, both instance and
            // static, so a non-public helper method would not be found and null comes back.
            return helpers.GetMethod(helperName);
        }
        /// <summary>
        /// Sends one trace record to the inspector helper by reflection. Because parameters is
        /// declared params, a caller passing an existing object[] hands over that array itself, not
        /// a one-element array wrapping it. The five values therefore reach Invoke intact.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters)
        {
            // The null check on the stored MethodInfo turns the call into a no-op when the helper
            // is absent. Invoke gets null as its target because the helper is called as a static
            // method. An exception thrown inside the helper comes back wrapped in
            // TargetInvocationException and is not caught here, so it would rise out of the
            // control builder.
            if (__PageInspector_SetTraceDataMethod != null) { __PageInspector_SetTraceDataMethod.Invoke(null, parameters); }
        }


        
        /// <summary>
        /// Builds the largest head literal. It holds links to the navigation, menu and select2
        /// scripts and style sheets, an inline style sheet, and two inline script blocks with the
        /// client-side logic of the training form. Like the first builder, it binds the control to
        /// this page, sends a trace record and returns the control without adding it anywhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            
            // The text below is one concatenation of constant string literals, so C# joins it into
            // a single string when building the program and no concatenation happens per request.
            System.Web.UI.LiteralControl @__ctrl;
            // The markup first loads navigation, menu and select2 scripts and styles by paths one
            // folder above the page's URL, then defines page styles. #dwnOptions starts hidden and
            // is shown while the pointer is over #dwnPanel, both by the :hover rule and by the
            // jQuery mouseenter and mouseleave handlers in the first script. The select2 rules
            // hide already-selected options in the dropdown list, and hide the remove (x) button
            // on any choice whose container has the locked-tag class.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <script src=\"../navbar_files/custMnuJs/js/modernizr.custom.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <link href=\"../navbar_files/custMnuJs/css/component.css\" rel=\"stylesheet\" type=\"text/css\" />\r\n" +
                    "    <link href=\"../navbar_files/custMnuJs/css/default.css\" rel=\"stylesheet\" type=\"text/css\" />\r\n" +
                    "    <script src=\"../navbar_files/custMnuJs/js/jquery.dlmenu.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <link href=\"../navbar_files/V502/CSS/select2.min.css\" rel=\"stylesheet\" />\r\n" +
                    "    <script src=\"../navbar_files/V502/select2.full.min.js\"></script>\r\n" +
                    "    <style type=\"text/css\">\r\n" +
                    "        #dwnOptions {\r\n" +
                    "            list-style-type: none;\r\n" +
                    "            border: solid 1px #eee;\r\n" +
                    "            margin: 0;\r\n" +
                    "            padding: 0;\r\n" +
                    "            right: 33px;\r\n" +
                    "            display: none;\r\n" +
                    "            width: 211px;\r\n" +
                    "            position: absolute;\r\n" +
                    "            text-align: left;\r\n" +
                    "            box-shadow: 2px 2px 2px 0 #ddd;\r\n" +
                    "            font-size: 12px !important;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        #dwnPanel li {\r\n" +
                    "            padding-left: 4px;\r\n" +
                    "            border-bottom: 1px #ECECEC solid;\r\n" +
                    "            cursor: pointer;\r\n" +
                    "            line-height: 33px;\r\n" +
                    "            font-size: 12px;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "            #dwnPanel li a {\r\n" +
                    "                font-size: 13px;\r\n" +
                    "                color: #999 !important;\r\n" +
                    "                padding-left: 4px;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "        #dwnPanel {\r\n" +
                    "            /*background-color: #31b0d5;*/\r\n" +
                    "            border-color: #269abc;\r\n" +
                    "            line-height: 38px;\r\n" +
                    "            width: 89px;\r\n" +
                    "            height: 30px;\r\n" +
                    "            color: #fff;\r\n" +
                    "            font-size: 15px;\r\n" +
                    "            text-align: center;\r\n" +
                    "            cursor: pointer;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "            #dwnPanel li {\r\n" +
                    "                background-color: White;\r\n" +
                    "                font-weight: normal;\r\n" +
                    "                color: #006699;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "                #dwnPanel li:hover {\r\n" +
                    "                    background-color: WhiteSmoke;\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "            #dwnPanel div {\r\n" +
                    "                background-color: #31b0d5;\r\n" +
                    "                border-color: #269abc;\r\n" +
                    "                color: White;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "        #dwnPanel1:hover #dwnLink {\r\n" +
                    "            display: none;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        #dwnPanel:hover #dwnOptions {\r\n" +
                    "            display: block;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "        .TrnlblMsg {\r\n" +
                    "            color: White;\r\n" +
                    "            font-size: 12px !important;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .style4 {\r\n" +
                    "            height: 49px;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .style5 {\r\n" +
                    "            height: 29px;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .apprMasterList {\r\n" +
                    "            border: 1px solid #E2E2E2;\r\n" +
                    "            background-color: #FFF9EC;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .borderReduis {\r\n" +
                    "            border-radius: 8px !important;\r\n" +
                    "            cursor: auto !important;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .tdInProcess {\r\n" +
                    "            width: 17% !important;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .tdAppr {\r\n" +
                    "            width: 17% !important;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .tdLapsed {\r\n" +
                    "            width: 17% !important;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .tdRejected {\r\n" +
                    "            width: 17% !important;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .tdAll {\r\n" +
                    "            width: 17% !important;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .borderstyle {\r\n" +
                    "            padding-left: 5px;\r\n" +
                    "            border-style: solid;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .trRemark:not(:empty) {\r\n" +
                    "            font-size: 13px; /* font-weight: bold; */\r\n" +
                    "            border: 1px solid #EBEBEB;\r\n" +
                    "            display: block;\r\n" +
                    "            padding: 5px;\r\n" +
                    "            background-color: #FFF9E5;\r\n" +
                    "            word-spacing: 2px;\r\n" +
                    "            line-height: 20px;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .tdStatusText {\r\n" +
                    "            float: none;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .tbAppStatus .alignRight {\r\n" +
                    "            margin-top: 5px;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .tdAllFiller, .tdRejFiller, .tdLapsedFiller, tdAllFiller {\r\n" +
                    "            width: 16px !important;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        /* SELECT2 STYLES Start*/\r\n" +
                    "\r\n" +
                    "        .select2-results__option[aria-selected=true] {\r\n" +
                    "            display: none;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .select2-container--default.select2-container--focus .select2-selection--multiple {\r\n" +
                    "            border-color: #ccc;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .select2-container .select2-selection--multiple {\r\n" +
                    "            /*height: 40px;*/\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .locked-tag .select2-selection__choice__remove {\r\n" +
                    "            display: none !important;\r\n" +
                    "        }\r\n" +
                    "        /* SELECT2 STYLES End*/\r\n" +
                    "\r\n" +
                    "        .canHeader {\r\n" +
                    "            font-size: 20px;\r\n" +
                    "            font-weight: 300 !important;\r\n" +
                    "            padding-left: 5px;\r\n" +
                    "            padding-bottom: 5px;\r\n" +
                    "            border-bottom: 3px solid #dcdcdc;\r\n" +
                    "            padding-top: 20px;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        td.input105 {\r\n" +
                    "            width: 158px;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        input::-webkit-input-placeholder {\r\n" +
                    "            /* WebKit, Blink, Edge */\r\n" +
                    "            color: #aaaaaa;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        input:-moz-placeholder {\r\n" +
                    "            /* Mozilla Firefox 4 to 18 */\r\n" +
                    "            color: #aaaaaa;\r\n" +
                    "            opacity: 1;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        input::-moz-placeholder {\r\n" +
                    "            /* Mozilla Firefox 19+ */\r\n" +
                    "            color: #aaaaaa;\r\n" +
                    "            opacity: 1;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        input:-ms-input-placeholder {\r\n" +
                    "            /* Internet Explorer 10-11 */\r\n" +
                    "            color: #aaaaaa;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .cSendEmail:hover {\r\n" +
                    "            Color: white !important;\r\n" +
                    "        }\r\n" +
                    "    </style>\r\n" +
                    "    <script type=\"text/javascript\" language=\"javascript\">\r\n" +
                    "        $(document).ready(function () {\r\n" +
                    "            $('#dwnPanel').mouseenter(function () {\r\n" +
                    "                //$('#dwnLink').hide();\r\n" +
                    "                $('#dwnOptions').show();\r\n" +
                    "            });\r\n" +
                    "            $('#dwnPanel').mouseleave(function () {\r\n" +
                    "                //$('#dwnLink').show();\r\n" +
                    "                $('#dwnOptions').hide();\r\n" +
                    "            });\r\n" +
                    "\r\n" +
                    "            //---- Added By Arun 16-Jun-2020 (Tsk-Id 1690)   \r\n" +
                    "            $('#' + parntId + 'txtPresentationOrder').on('keydown', function (e) {\r\n" +
                    "                return AllowNumericOnly(e);\r\n" +
                    "            });\r\n" +
                    "\r\n" +
                    "            //---- Added By Arun 24-Jun-2020 (Tsk-Id 1690)   \r\n" +
                    "            AddLockedTag();\r\n" +
                    "\r\n" +
                    "        });\r\n" +
                    "\r\n" +
                    "        //---- Added By Arun 24-Jun-2020 (Tsk-Id 1690)   \r\n" +
                    "        //SELECT2 Working Start \r\n" +
                    "\r\n" +
                    "        function AddLockedTag() {\r\n" +
                    "            //Adds Locked Attr to the select List which will be utiliesd in LoadSelect2 Method\r\n" +
                    "            var RestrictedGroup = getValById('hdnRestrictedGroup').split(',').filter(Boolean)\r\n" +
                    "            if (RestrictedGroup.length > 0) {\r\n" +
                    "                $(\".TrGroupSelect2 > option\").each(function () {\r\n" +
                    "                    if (RestrictedGroup.includes(this.value)) {\r\n" +
                    "                        $(this).attr('locked', 'locked');\r\n" +
                    "                    }\r\n" +
                    "                });\r\n" +
                    "            }\r\n" +
                    "            LoadSelect2();\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function LoadSelect2() {\r\n" +
                    "            $('.TrGroupSelect2').select2({\r\n" +
                    "                tags: true,\r\n" +
                    "                templateSelection: function (tag, container) {\r\n" +
                    "                    // here we are finding option element of tag and\r\n" +
                    "                    // if it has property 'locked' we will add class 'locked-tag' \r\n" +
                    "                    // to be able to style element in select\r\n" +
                    "                    // with the Class locked-tag we are hiding the delete (x) button\r\n" +
                    "                    var $option = $('.TrGroupSelect2 option[value=\"' + tag.id + '\"]');\r\n" +
                    "                    if ($option.attr('locked')) {\r\n" +
                    "                        $(container).addClass('locked-tag');\r\n" +
                    "                        tag.locked = true;\r\n" +
                    "                    }\r\n" +
                    "                    return tag.text;\r\n" +
                    "                },\r\n" +
                    "            }).on('change.select2', function (e) {\r\n" +
                    "                //on change event refill hidden value to main new changes on post back\r\n" +
                    "                $('#' + parntId + 'hdnSelectedGroup').val($('.TrGroupSelect2').val().join());\r\n" +
                    "                //console.log(getValById('hdnSelectedGroup'));\r\n" +
                    "            });\r\n" +
                    "\r\n" +
                    "            SelectOnLoad();\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function SelectOnLoad() {\r\n" +
                    "            //Selects the Pre-Selected options from DB\r\n" +
                    "            var vals = getValById('hdnSelectedGroup').split(',').filter(Boolean);\r\n" +
                    "            $('.TrGroupSelect2').val(vals).change();\r\n" +
                    "            //$(vals).each(function (i, v) {\r\n" +
                    "            //    if (v != \"\") {\r\n" +
                    "            //        $('.TrGroupSelect2').select2(\"trigger\", \"select\", {\r\n" +
                    "            //            data: { id: v }\r\n" +
                    "            //        });\r\n" +
                    "            //    }\r\n" +
                    "            //});\r\n" +
                    "        }\r\n" +
                    "        //SELECT2 Working End\r\n" +
                    "\r\n" +
                    "    </script>\r\n" +
                    "    <script type=\"text/javascript\" language=\"javascript\">\r\n" +
                    "\r\n" +
                    "        $(function () {\r\n" +
                    "            $('#dl-menu').dlmenu();\r\n" +
                    "        });\r\n" +
                    "\r\n" +
                    "        // allow only number and dot\r\n" +
                    "        function AllowNoAndDot() {\r\n" +
                    "            var mKeyCode = event.keyCode;\r\n" +
                    "            if (!((mKeyCode >= 48 && mKeyCode <= 57))) {\r\n" +
                    "                if (!(mKeyCode == 46)) {\r\n" +
                    "                    event.keyCode = 0;\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function openSearchWithCond(ref, hdnfield, hdnQuery, hdnFilter) {\r\n" +
                    "\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                    "\r\n" +
                    "            var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=\" + document.getElementById(parntId + 'hdnTrId').value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function ValidateForm() {\r\n" +
                    "\r\n" +
                    "            try {\r\n" +
                    "                document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"\";\r\n" +
                    "                document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning');\r\n" +
                    "\r\n" +
                    "                //---- Added By Arun 23-Jun-2020 (Tsk-Id 1690)   \r\n" +
                    "                document.getElementById(parntId + \"lblErrMsg2\").innerHTML = \"\";\r\n" +
                    "\r\n" +
                    "                var Trhrs = document.getElementById(parntId + \"lblErrMsg\");\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "                let regex = /^[-+]?[0-9]+\\.[0-9]+$/;\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "                //---- Commentced and Changed By Arun 25-Jun-2020 (Tsk-Id 1690)  \r\n" +
                    "                //if (document.getElementById(parntId + 'txtStrength').value == \"\") \r\n" +
                    "                if ($('#' + parntId + 'txtStrength').length > 0\r\n" +
                    "                    && getValById('txtStrength') == \"\") {\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    //  document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Batch size can not be empty.\";\r\n" +
                    "                    messageMgr.ShowError('* Batch size can not be blank.');\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    //---- Added By Arun 23-Jun-2020 (Tsk-Id 1690)\r\n" +
                    "                    // setTextById('lblErrMsg2', '* Batch size can not be empty.');\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                //if (document.getElementById(parntId + 'txtStrength').value == \"\") {\r\n" +
                    "                //    document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Batch size can not be empty.\";\r\n" +
                    "                //    return false;\r\n" +
                    "                //}\r\n" +
                    "\r\n" +
                    "                //            if (ValidateTimeAllowBlank('txtTiming') == false) {\r\n" +
                    "                //                document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Please enter a valid timing.\";\r\n" +
                    "                //                return false;\r\n" +
                    "                //            }\r\n" +
                    "                //            if (ValidateTimeAllowBlank('txtTrainingTime') == false) {\r\n" +
                    "                //                document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Please enter a valid timing.\";\r\n" +
                    "                //                return false;\r\n" +
                    "                //            }\r\n" +
                    "                // Added by Nikhil Rao on 18-Feb-2017\r\n" +
                    "                if (!(Number(document.getElementById(parntId + 'txtTrainingHrs').value)) && document.getElementById(parntId + 'txtTrainingHrs').value != 0) {\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Please enter a valid Training  Hrs.\";\r\n" +
                    "                    messageMgr.ShowError('* Please enter a valid Training  Hrs.');\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    //---- Added By Arun 23-Jun-2020 (Tsk-Id 1690)\r\n" +
                    "                    // setTextById('lblErrMsg2', '* Please enter a valid Training  Hrs.');\r\n" +
                    "\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "                //added validation for topic and reordered validation  for bug id 684\r\n" +
                    "                if (document.getElementById(parntId + 'ddlSubTopic').value == \"\") {\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Training Code can not be empty.\";\r\n" +
                    "\r\n" +
                    "                    messageMgr.ShowError(\"* Training Sub Topic can not be blank.\");\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    //---- Added By Arun 23-Jun-2020 (Tsk-Id 1690)\r\n" +
                    "                    // setTextById('lblErrMsg2', '* Training Code can not be empty.');\r\n" +
                    "\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                if (document.getElementById(parntId + 'txtCode').value == \"\") {\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Training Code can not be empty.\";\r\n" +
                    "\r\n" +
                    "                    messageMgr.ShowError('* Training Code can not be blank.');\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    //---- Added By Arun 23-Jun-2020 (Tsk-Id 1690)\r\n" +
                    "                    // setTextById('lblErrMsg2', '* Training Code can not be empty.');\r\n" +
                    "\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "                if (document.getElementById(parntId + 'txtName').value == \"\") {\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Program title can not be empty.\";\r\n" +
                    "                    messageMgr.ShowError('* Program Title can not be blank.');\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    //---- Added By Arun 23-Jun-2020 (Tsk-Id 1690)\r\n" +
                    "                    // setTextById('lblErrMsg2', '* Program title can not be empty.');\r\n" +
                    "\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "                //---- Added By Arun 23-Jun-2020 (Tsk-Id 1690)   \r\n" +
                    "                if ($('#' + parntId + 'ddlTrainingGroup').val().length == 0) {\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    //setTextById('lblErrMsg', '* Please Select training group.');\r\n" +
                    "                    //setTextById('lblErrMsg2', '* Please Select training group.');\r\n" +
                    "                    messageMgr.ShowError('* Training Group can not be blank.');\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                if (ValidateDate('txtStartDate') == false) {\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Training Start Date should be in dd-MMM-yy format.\";\r\n" +
                    "                    messageMgr.ShowError('* Training Start Date should be in dd-MMM-yy format.');\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    //---- Added By Arun 23-Jun-2020 (Tsk-Id 1690)\r\n" +
                    "                    // setTextById('lblErrMsg2', '* Training Start Date should be in dd-MMM-yy format.');\r\n" +
                    "\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                if (ValidateDate('txtEndDate') == false) {\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Training End Date should be in dd-MMM-yy format.\";\r\n" +
                    "                    messageMgr.ShowError('* Training End Date should be in dd-MMM-yy format.');\r\n" +
                    "                    //---- Added By Arun 23-Jun-2020 (Tsk-Id 1690)   \r\n" +
                    "                    // setTextById('lblErrMsg2', '* Training End Date should be in dd-MMM-yy format.');\r\n" +
                    "\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                if (CompdareDate('txtStartDate', 'txtEndDate') == false) {\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Training Start Date can not be greater than Training End date.\";\r\n" +
                    "                    messageMgr.ShowError('* Training Start Date can not be greater than Training End date.');\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    //---- Added By Arun 23-Jun-2020 (Tsk-Id 1690)\r\n" +
                    "                    //setTextById('lblErrMsg2', '* Training Start Date can not be greater than Training End date.');\r\n" +
                    "\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                if ($(getFullJQId('txtProposalDate')).length > 0) {\r\n" +
                    "                    if (ValidateDate('txtProposalDate') == false) {\r\n" +
                    "                        //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                        // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Proposal Date should be in dd-MMM-yy format.\";\r\n" +
                    "                        messageMgr.ShowError('* Proposal Date should be in dd-MMM-yy format.');\r\n" +
                    "                        //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                        //---- Added By Arun 23-Jun-2020 (Tsk-Id 1690)\r\n" +
                    "                        // setTextById('lblErrMsg2', '* Proposal Date should be in dd-MMM-yy format.');\r\n" +
                    "\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (CompdareDate('txtProposalDate', 'txtStartDate') == false) {\r\n" +
                    "                        //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                        // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Proposal Date can not be greater than Training Start date.\";\r\n" +
                    "                        messageMgr.ShowError('* Proposal Date can not be greater than Training Start date.');\r\n" +
                    "                        //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                        //---- Added By Arun 23-Jun-2020 (Tsk-Id 1690)\r\n" +
                    "                        // setTextById('lblErrMsg2', '* Proposal Date can not be greater than Training Start date.');\r\n" +
                    "\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "                if ($(getFullJQId('txtRegDate')).length > 0) {\r\n" +
                    "                    if (ValidateDateAllowBlank('txtRegDate') == false) {\r\n" +
                    "                        //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                        // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Last Enrollment Date should be in dd-MMM-yy format.\";\r\n" +
                    "                        messageMgr.ShowError('* Last Enrollment Date should be in dd-MMM-yy format.');\r\n" +
                    "                        //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                        //---- Added By Arun 23-Jun-2020 (Tsk-Id 1690)\r\n" +
                    "                        // setTextById('lblErrMsg2', '* Last Enrollment Date should be in dd-MMM-yy format.');\r\n" +
                    "\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'txtRegDate').value != '') {\r\n" +
                    "                        if (CompdareDate('txtProposalDate', 'txtRegDate') == false) {\r\n" +
                    "                            //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                            // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Proposal Date can not be greater than Last Enrollment date.\";\r\n" +
                    "                            messageMgr.ShowError('* Proposal Date can not be greater than Last Enrollment date.');\r\n" +
                    "                            //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                            //---- Added By Arun 23-Jun-2020 (Tsk-Id 1690)\r\n" +
                    "                            // setTextById('lblErrMsg2', '* Proposal Date can not be greater than Last Enrollment date.');\r\n" +
                    "\r\n" +
                    "                            return false;\r\n" +
                    "                        }\r\n" +
                    "                    }\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "                //---- Commented and Changed By Arun 25-Jun-2020 (Tsk-Id 1690)  \r\n" +
                    "                //if (document.getElementById(parntId + 'txtDuration').value == \"\")\r\n" +
                    "                if ($('#' + parntId + 'txtDuration').length > 0\r\n" +
                    "                    && document.getElementById(parntId + 'txtDuration').value == \"\") {\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Duration can not be empty.\";\r\n" +
                    "                    messageMgr.ShowError('* Duration can not be empty.');\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    //---- Added By Arun 23-Jun-2020 (Tsk-Id 1690)\r\n" +
                    "                    // setTextById('lblErrMsg2', '* Duration can not be empty.');\r\n" +
                    "\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                // Added By Manoj On 08/04/2022 For SchPlus ID : 3950\r\n" +
                    "                if ($('#' + parntId + 'txtDuration').length > 0\r\n" +
                    "                    && Number(document.getElementById(parntId + 'txtDuration').value) == 0) {\r\n" +
                    "                    messageMgr.ShowError('* Duration must be grater then 0.');\r\n" +
                    "\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                //---- Commented and Changed By Arun 25-Jun-2020 (Tsk-Id 1690)\r\n" +
                    "                //if (!(Number(document.getElementById(parntId + 'txtDuration').value)) && document.getElementById(parntId + 'txtDuration').value != 0) {\r\n" +
                    "                if ($('#' + parntId + 'txtDuration').length > 0\r\n" +
                    "                    // Commented And Changed By Manoj On 08/04/2022 For SchPlus ID : 3950\r\n" +
                    "                    //&& !(regex.test(document.getElementById(parntId + 'txtDuration').value)) //  && !(Number(document.getElementById(parntId + 'txtDuration').value))\r\n" +
                    "                    && !(regex.test(parseFloat(document.getElementById(parntId + 'txtDuration').value).toFixed(1)))\r\n" +
                    "                    && document.getElementById(parntId + 'txtDuration').value != 0) {\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Please enter duration in numbers only.\";\r\n" +
                    "                    messageMgr.ShowError('* Please enter duration in Numbers only.');\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    //---- Added By Arun 23-Jun-2020 (Tsk-Id 1690)\r\n" +
                    "                    //setTextById('lblErrMsg2', '* Please enter duration in numbers only.');\r\n" +
                    "\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                //---- Commented and Changed By Arun 25-Jun-2020 (Tsk-Id 1690)  \r\n" +
                    "                //if (!(Number(document.getElementById(parntId + 'txtStrength').value)) && document.getElementById(parntId + 'txtStrength').value != 0) {\r\n" +
                    "                if ($('#' + parntId + 'txtStrength').length > 0\r\n" +
                    "                    && !(Number(document.getElementById(parntId + 'txtStrength').value))\r\n" +
                    "                    && document.getElementById(parntId + 'txtStrength').value != 0) {\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Please enter Batch size in numbers only.\";\r\n" +
                    "                    messageMgr.ShowError('* Please enter Batch size in numbers only.');\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    //---- Added By Arun 23-Jun-2020 (Tsk-Id 1690)\r\n" +
                    "                    // setTextById('lblErrMsg2', '* Please enter Batch size in numbers only.');\r\n" +
                    "\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                if ($(getFullJQId('txtRate')).length > 0) {\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'txtRate').value != '') {\r\n" +
                    "                        if (!(Number(document.getElementById(parntId + 'txtRate').value)) && document.getElementById(parntId + 'txtRate').value != 0) {\r\n" +
                    "                            //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                            // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Please enter numeric values in Per Head Rate\";\r\n" +
                    "                            messageMgr.ShowError('* Please enter numeric values in Per Head Rate');\r\n" +
                    "                            //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                            //---- Added By Arun 23-Jun-2020 (Tsk-Id 1690)\r\n" +
                    "                            // setTextById('lblErrMsg2', '* Please enter numeric values in Per Head Rate');\r\n" +
                    "\r\n" +
                    "                            return false;\r\n" +
                    "                        }\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (document.getElementById(parntId + 'txtCost').value != '') {\r\n" +
                    "                        if (!(Number(document.getElementById(parntId + 'txtCost').value)) && document.getElementById(parntId + 'txtCost').value != 0) {\r\n" +
                    "                            //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                            // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Please enter numeric values in Total Cost\";\r\n" +
                    "                            messageMgr.ShowError('* Please enter numeric values in Total Cost');\r\n" +
                    "                            //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                            //---- Added By Arun 23-Jun-2020 (Tsk-Id 1690)\r\n" +
                    "                            // setTextById('lblErrMsg2', '* Please enter numeric values in Total Cost');\r\n" +
                    "\r\n" +
                    "                            return false;\r\n" +
                    "                        }\r\n" +
                    "                    }\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                if (getValById('txtConsentRemark') != \"\"\r\n" +
                    "                    && validateSpecialCharsString(getValById('txtConsentRemark')) == false) {\r\n" +
                    "                    //commented to add toaster on 23/10/2020 by Kiran for PMS Task 259\r\n" +
                    "                    // setTextById('lblErrMsg', '* Consent Remark can not contain special characters.');\r\n" +
                    "                    // setTextById('lblErrMsg2', '* Consent Remark can not contain special characters.');\r\n" +
                    "                    messageMgr.ShowError('* Consent Remark can not contain special characters.');\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "\r\n" +
                    "                $('#' + parntId + 'hdnSelectedGroup').val($('.TrGroupSelect2').val().join());\r\n" +
                    "\r\n" +
                    "                document.getElementById(parntId + \"btnSave\").style.backgroundColor = '#808080';\r\n" +
                    "                document.getElementById(parntId + \"btnSave\").disabled = true;\r\n" +
                    "                __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');\r\n" +
                    "\r\n" +
                    "                return true;\r\n" +
                    "            } catch (e) {\r\n" +
                    "                console.log(\"Somthing Went Wrong!\");\r\n" +
                    "                console.log('');\r\n" +
                    "                console.log(e);\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        //---- Added By Arun 16-Jun-2020 (Tsk-Id 1690)   \r\n" +
                    "        function validateFloatKeyPress(el) {\r\n" +
                    "            var v = parseFloat(el.value);\r\n" +
                    "            el.value = (isNaN(v)) ? '' : v.toFixed(2);\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "    </script>\r\n");
            // Ties this literal to the page the same way as the meta-tag literal, so both resolve
            // through this page as their template control.
            @__ctrl.TemplateControl = this;
            // Same five-slot record as the first builder, with its own pair of fixed integers; the
            // helper receives them unchanged.
            object[] parameters = new object[] {@__ctrl, null, 1251, 27696, true};
            // Skipped with no error when the inspector helper's method reference is null.
            __PageInspector_SetTraceData(parameters);
            // Handed back to the caller, which decides where the head markup goes; this method
            // adds it to no parent.
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
