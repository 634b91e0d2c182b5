/*
 * Builds the server control tree for the Training/TrOnlineCon.aspx page and serves it as an HTTP
 * handler. The page shows a training detail view with a video player, a remark box and a Yes/No
 * confirmation overlay. FrameworkInitialize calls __BuildControlTree, which sets page options and
 * registers two content templates for the master page's HeadContentPlaceHolder and
 * BodyContentPlaceHolder; the master later runs those templates, which call the header and body
 * builder methods. Each small builder creates one control, stores named ones in inherited fields
 * so the base class can reach them, and returns it so its parent adds it with AddParsedSubObject
 * in markup order. The detail table sits inside UpdatePanel1, whose template is built by
 * __BuildControl__control15, while the overlay and hidden fields sit outside it. Static state is
 * limited to the cached file dependency list and the reflected trace helper method, both shared by
 * every instance.
 */
namespace ASP
{
    using System;
    using System.Reflection;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Microsoft.VisualBasic;
    using BrasaRo;


    /// <summary>
    /// Page handler for TrOnlineCon.aspx. It derives from Training_TrOnlineConView, so every named
    /// control field it fills (lblTopicName, btnYes, hdnTrainingId and the rest) and the handlers
    /// btnYes_Click and btnColse_Click are members of that base class. It also implements
    /// IHttpHandler, so the runtime can pass it a request directly through ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class training_tronlinecon_aspx : global::Training_TrOnlineConView, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has filled __fileDependencies and stays true for
        /// the life of the application domain, so later constructions skip the
        /// GetWrappedFileDependencies call.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped form of the ten dependency paths from the constructor. It is typed as
        /// object because only GetWrappedFileDependencies and AddWrappedFileDependencies need to
        /// understand its contents, and it is static, so one value serves every request that
        /// creates this page.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for each new page instance, and the runtime creates one per request. It sets the
        /// page's app-relative path on every instance but builds the shared dependency list only on
        /// the first pass through the __initialized guard.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public training_tronlinecon_aspx() {
            // Ten files that make up the page: the master page and its code file, the page markup
            // and its code file, and three user controls (PrivacyPolicy, UserAgreement,
            // Disclaimer), each with its code file. The array size must match the number of slots
            // filled below; adding an eleventh path means growing it to 11, or the assignment
            // throws IndexOutOfRangeException.
            string[] dependencies = new string[10];
            dependencies[0] = "~/MasterPg.master";
            dependencies[1] = "~/Training/TrOnlineCon.aspx";
            dependencies[2] = "~/Training/TrOnlineCon.aspx.cs";
            dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
            dependencies[4] = "~/MasterPg.master.cs";
            dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
            dependencies[6] = "~/UserControls/UserAgreement.ascx";
            dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
            dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
            dependencies[9] = "~/UserControls/Disclaimer.ascx";
            // Tells the page which file it represents, so URL resolution on the page and its
            // controls, including the master page path set in __BuildControlTree, has the page's
            // own location in the Training folder to work from.
            this.@AppRelativeVirtualPath = "~/Training/TrOnlineCon.aspx";

            // Only the first instance takes this branch; every later one finds the flag true and
            // reuses the cached value. Without the guard each request would wrap the same ten
            // paths again.
            if ((training_tronlinecon_aspx.@__initialized == false)) {
                // Converts the plain path array into the form AddWrappedFileDependencies accepts.
                // FrameworkInitialize passes this cached result on every request, so it must be
                // set before any instance reaches that method, and the constructor guarantees
                // that.
                training_tronlinecon_aspx.@__fileDependencies = this.@GetWrappedFileDependencies(dependencies);
                training_tronlinecon_aspx.@__initialized = true;
            }
            this.@Server.ScriptTimeout = 30000000;
        }
        
        #line hidden

        /// <summary>
        /// Builds the first literal of the head content: meta tags for page-enter and page-exit
        /// blend transitions and a script tag for ../navbar_files/SpineLapp.js. The path is
        /// relative, so the browser resolves it against the page URL; for a page at
        /// /Training/TrOnlineCon.aspx it becomes /navbar_files/SpineLapp.js.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 6 "..\..\Training\TrOnlineCon.aspx"
            // The #line directives around each statement tie it to a line of TrOnlineCon.aspx, so
            // errors and breakpoints point at the markup rather than at this class.
            @__ctrl = new System.Web.UI.LiteralControl();
            // Makes this page the owning template control, so URL and resource lookups made
            // through the literal go through this page even though the literal ends up inside the
            // master page's placeholder.
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 6 "..\..\Training\TrOnlineCon.aspx"
                // Plain text with no server-side processing; the escaped quotes and \r\n pairs
                // reach the browser exactly as written, so the output keeps the indentation of the
                // markup.
                @__ctrl.Text = "\r\n    <meta http-equiv=\'Page-Enter\' content=\'blendTrans(Duration=0.5)\' />\r\n    <me" +
                    "ta http-equiv=\'Page-Exit\' content=\'blendTrans(Duration=0.5)\' />\r\n    <script sr" +
                    "c=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    ";

            #line default
            #line hidden
            #line 6 "..\..\Training\TrOnlineCon.aspx"
            // Hands the new control to the tracing helper together with fixed values, which are
            // passed through as they stand. When no helper was found this call does nothing, so
            // rendering never depends on it.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 396, 232, true });
            // Returned to __BuildControlHeaderContent, which adds it as the first child of the
            // head container.
            return @__ctrl;
        }

        /// <summary>
        /// Looks up a public static method of the tracing helper type by name through reflection.
        /// Type.GetType is called with throwOnError false, so a missing or unloadable assembly
        /// yields null instead of an exception and this method returns null too; GetMethod also
        /// returns null if the type exists but has no method of that name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
          Type traceHelpersType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
          if (traceHelpersType != null)
            return traceHelpersType.GetMethod(helperName);
          else
            return null;
        }

        /// <summary>
        /// Forwards one control's trace data to the helper found when the class was first used. The
        /// method is invoked with a null target because the helper is static, and the parameters
        /// array is passed through unchanged.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters)
        {
          // Null means the helper type was not found, which makes every builder's trace call a
          // no-op; only when the helper exists does the reflective Invoke run.
          if (__PageInspector_SetTraceDataMethod != null)
              __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }

        /// <summary>
        /// Builds the second head literal: the DataTables script, the page's inline JavaScript and
        /// its style sheet. Nothing here is server-side, so the text reaches the browser exactly as
        /// written and any change to it is a change to the client-side behaviour of the overlay and
        /// layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 12 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 12 "..\..\Training\TrOnlineCon.aspx"
                // ShowConfirmationPopup fades dvModal in with jQuery, so $ must already be on the
                // page, and it wires the close icon img1 to fade the overlay back and btnNo to
                // hide it at once; the handlers are assigned as properties on each call, replacing
                // earlier ones. keyPressAccess trims a box to 255 characters, the limit
                // txtFeedback also uses. .Rsmodal starts dvModal hidden, fixed and full-screen at
                // z-index 1000, and .CustHyperLink:not(:empty) styles lnkVideoUrl and lblErr1 only
                // when they render text.
                @__ctrl.Text = "\r\n    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <script type=\"text/javascript\">\r\n        function closeWindow() {\r\n            window.close();\r\n            return false;\r\n        }\r\n\r\n" +
                    "        function ShowConfirmationPopup() {\r\n            var modal = document.getElementById(\'dvModal\');\r\n" +
                    "            var btnClose = document.getElementById(\'img1\');\r\n            var btnNo = document.getElementById(\'btnNo\');\r\n" +
                    "            //modal.style.display = \"block\";\r\n            $(\'#dvModal\').fadeToggle(\"slow\", \"linear\");\r\n" +
                    "            btnClose.onclick = function () {\r\n                //modal.style.display = \"none\";\r\n" +
                    "                $(\'#dvModal\').fadeToggle(\"slow\", \"linear\");\r\n            }\r\n" +
                    "            btnNo.onclick = function () {\r\n                modal.style.display = \"none\";\r\n            }\r\n\r\n" +
                    "            return false;\r\n        }\r\n        function keyPressAccess(txtbox) {\r\n            var keyId = event.keyCode;\r\n" +
                    "            var txtVal = new String(document.getElementById(txtbox).value);\r\n\r\n            if (txtVal.length > 255) {\r\n" +
                    "                document.getElementById(txtbox).value = txtVal.substr(0, 255);\r\n            }\r\n\r\n        }\r\n" +
                    "    </script>\r\n    <style type=\"text/css\">\r\n        .tableWidth td {\r\n            border: solid 0px #ccc !important;\r\n        }\r\n\r\n" +
                    "        .IqamaTd {\r\n            width: 25%;\r\n            height: 18px\r\n        }\r\n\r\n" +
                    "        .GccMargin1 {\r\n            margin-top: 2px;\r\n            margin-bottom: 4px;\r\n        }\r\n\r\n" +
                    "        .IqamaTdCap {\r\n            width: 13%;\r\n        }\r\n\r\n" +
                    "        .EmpMastInfoUploadPhotoPnl {\r\n            top: 30%;\r\n            left: 30%;\r\n            background-color: White;\r\n" +
                    "            border-radius: 10px;\r\n            position: fixed;\r\n            border: 2px solid;\r\n            padding: 20px;\r\n        }\r\n\r\n" +
                    "        .EmpMastInfoUploadPhotoPnlBack {\r\n            top: 0%;\r\n            left: 0%;\r\n            width: 100%;\r\n" +
                    "            height: 100%;\r\n            background-color: rgba(97, 97, 97, 0.55);\r\n            position: fixed;\r\n        }\r\n\r\n" +
                    "        .EmpMastInfoUploadDocLink {\r\n            font-weight: normal;\r\n            color: rgb(34, 152, 255);\r\n        }\r\n\r\n" +
                    "            .EmpMastInfoUploadDocLink:hover {\r\n                font-weight: normal;\r\n                color: blue;\r\n            }\r\n\r\n" +
                    "        .empinfoviewclass tr td {\r\n            border: solid 1px #ddd;\r\n            line-height: 30px;\r\n" +
                    "            border-collapse: collapse;\r\n        }\r\n\r\n" +
                    "        /*.empinfoviewclass tr:nth-child(even) {\r\n            background-color: #eee;\r\n        }*/\r\n\r\n" +
                    "        table {\r\n            border-collapse: collapse;\r\n        }\r\n\r\n" +
                    "        #ctl00_BodyContentPlaceHolder_lnkAdd_RemovePhoto:hover {\r\n            color: white !important;\r\n        }\r\n\r\n" +
                    "        /*table View css*/\r\n        .tabs {\r\n            max-width: 100%;\r\n            margin: 0 auto;\r\n" +
                    "            /*padding: 0 20px;*/\r\n            margin-top: 10px;\r\n        }\r\n\r\n" +
                    "        #tab-button {\r\n            display: table;\r\n            table-layout: fixed;\r\n            width: 100%;\r\n" +
                    "            margin: 0;\r\n            padding: 0;\r\n            list-style: none;\r\n        }\r\n\r\n" +
                    "            #tab-button li {\r\n                display: table-cell;\r\n                width: 20%;\r\n            }\r\n\r\n" +
                    "                #tab-button li a {\r\n                    display: block;\r\n                    padding: .5em;\r\n" +
                    "                    /*background: #eee;*/\r\n                    border: 1px solid #ddd;\r\n" +
                    "                    /*text-align: center;*/\r\n                    color: #000;\r\n                    text-decoration: none;\r\n                }\r\n\r\n" +
                    "                #tab-button li:not(:first-child) a {\r\n                    border-left: none;\r\n                }\r\n\r\n" +
                    "                #tab-button li a:hover,\r\n                #tab-button .is-active a {\r\n" +
                    "                    border-bottom-color: transparent;\r\n                    background: #fff;\r\n                }\r\n\r\n" +
                    "        .tab-contents {\r\n            padding: .5em 2em 1em;\r\n            border: 1px solid #ddd;\r\n        }\r\n\r\n\r\n\r\n" +
                    "        .tab-button-outer {\r\n            display: none;\r\n        }\r\n\r\n" +
                    "        .tab-contents {\r\n            margin-top: 20px;\r\n        }\r\n\r\n" +
                    "        @media screen and (min-width: 768px) {\r\n            .tab-button-outer {\r\n                position: relative;\r\n" +
                    "                /*z-index: 2;*/\r\n                display: block;\r\n            }\r\n\r\n" +
                    "            .tab-select-outer {\r\n                display: none;\r\n            }\r\n\r\n" +
                    "            .tab-contents {\r\n                position: relative;\r\n                top: -1px;\r\n                margin-top: 0;\r\n            }\r\n        }\r\n\r\n" +
                    "        .GccMargin {\r\n            margin-top: 22px;\r\n            margin-bottom: 11px;\r\n        }\r\n\r\n" +
                    "        .vPlayer {\r\n            height: 500px !important;\r\n            /*width: 100%;*/\r\n            width: 60% !important;\r\n" +
                    "            background-color: black;\r\n        }\r\n\r\n" +
                    "        .Desc {\r\n            padding-left: 20px;\r\n        }\r\n\r\n" +
                    "        /*Modal Css */\r\n        .Rsmodal {\r\n            display: none;\r\n            position: fixed; /*absolute;*/\r\n" +
                    "            top: 0px;\r\n            left: 0;\r\n            width: 100%;\r\n            height: 100% !important;\r\n" +
                    "            background: #696767e3;\r\n            opacity: 1.0; /*90*/\r\n            filter: alpha(opacity=80);\r\n" +
                    "            z-index: 1000;\r\n            overflow: hidden;\r\n        }\r\n\r\n" +
                    "        .modal-content {\r\n            position: absolute;\r\n            top: 20%;\r\n            left: 23%;\r\n" +
                    "            /*width: 75%;*/\r\n            background: #fefefe;\r\n            z-index: 100;\r\n" +
                    "            box-shadow: 7px 12px 10px 0 #4A4A4A;\r\n            border: 1px solid #858585;\r\n" +
                    "            border-radius: 4px;\r\n            overflow: visible !important;\r\n        }\r\n\r\n" +
                    "        .close {\r\n            color: #aaa;\r\n            float: right;\r\n            font-size: 28px;\r\n" +
                    "            font-weight: bold;\r\n            opacity: 1;\r\n        }\r\n\r\n" +
                    "            .close:hover, .close:focus {\r\n                color: Black;\r\n                text-decoration: none;\r\n" +
                    "                cursor: pointer;\r\n            }\r\n\r\n\r\n" +
                    "        .popover {\r\n            position: fixed;\r\n            width: 500px;\r\n        }\r\n\r\n" +
                    "        .modalHeader {\r\n            padding: 12px 15px;\r\n            background-color: #20cfd8;\r\n" +
                    "            -moz-border-radius-topleft: 4px;\r\n            -webkit-border-top-left-radius: 4px;\r\n" +
                    "            border-top-left-radius: 4px;\r\n            -moz-border-radius-topright: 4px;\r\n" +
                    "            -webkit-border-top-right-radius: 4px;\r\n            border-top-right-radius: 4px;\r\n" +
                    "            font-size: 18px;\r\n            color: #080808;\r\n        }\r\n\r\n" +
                    "        .CustModal-body {\r\n            background-color: transparent !important;\r\n        }\r\n\r\n" +
                    "        .CustHyperLink:not(:empty) {\r\n            background-color: #fff9c3;\r\n            padding: 15px;\r\n" +
                    "            margin-bottom: 10px;\r\n            margin-top: 10px;\r\n            display: block;\r\n" +
                    "            font-size: 20px;\r\n            border: 1px solid #f1f1f1;\r\n        }\r\n\r\n" +
                    "        .custIcon {\r\n            font-weight: bold;\r\n            font-size: 20px;\r\n            margin-right: 10px;\r\n        }\r\n\r\n" +
                    "        .custTdAlignHead {\r\n            width: 10%;\r\n            height: 18px;\r\n        }\r\n\r\n" +
                    "        .custTdAlignDesc {\r\n            width: 25%;\r\n            height: 18px;\r\n        }\r\n\r\n" +
                    "        .custTdTrDesc {\r\n            width: 10%;\r\n            height: 18px;\r\n            vertical-align: top;\r\n        }\r\n\r\n" +
                    "        .custTopPad {\r\n            padding-top: 5px;\r\n        }\r\n\r\n" +
                    "        .custCentre {\r\n            text-align: center;\r\n        }\r\n    </style>\r\n";

            #line default
            #line hidden
            #line 12 "..\..\Training\TrOnlineCon.aspx"
            // Same trace hand-off as the other builders; the numbers in the array are passed
            // through untouched.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 715, 7576, true });
            // Returned to __BuildControlHeaderContent, which adds it after the first literal.
            return @__ctrl;
        }

        /// <summary>
        /// Fills the master's HeadContentPlaceHolder. It is the build method of the
        /// CompiledTemplateBuilder registered in __BuildControlTree, so it runs when the master
        /// instantiates that template and receives the container control as __ctrl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            // Children are added through IParserAccessor.AddParsedSubObject, the same route markup
            // parsing uses, so each child lands in the container's Controls collection in call
            // order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            System.Web.UI.LiteralControl @__ctrl1;

            #line default
            #line hidden
            @__ctrl1 = this.@__BuildControl__control2();
            // Children render in the order they are added, so swapping this call with the next one
            // would move the meta tags and SpineLapp.js after the style block and inline
            // functions.
            @__parser.AddParsedSubObject(@__ctrl1);

            System.Web.UI.LiteralControl @__ctrl2;

            #line default
            #line hidden
            @__ctrl2 = this.@__BuildControl__control3();
            // The second and last child of the head container; after this the placeholder holds
            // exactly two literals.
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Whitespace literal that opens the body content, placed before ScriptManager1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 298 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 298 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n    ";

            #line default
            #line hidden
            #line 298 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 8398, 6, true });
            // Returned to __BuildControlBodyContent as its first child.
            return @__ctrl;
        }

        /// <summary>
        /// Creates ScriptManager1, the control that enables partial-page rendering for UpdatePanel1
        /// and loads the ASP.NET AJAX client scripts. It is added to the body before UpdatePanel1,
        /// because an UpdatePanel looks up the page's ScriptManager while it initialises.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {

            System.Web.UI.ScriptManager @__ctrl;

            #line default
            #line hidden

            #line 299 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.ScriptManager();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            #line 299 "..\..\Training\TrOnlineCon.aspx"
            // Stores the instance in the inherited ScriptManager1 field before its ID is set, so
            // base-class code sees the same object the tree holds.
            this.@ScriptManager1 = @__ctrl;

            #line default
            #line hidden

            #line 299 "..\..\Training\TrOnlineCon.aspx"
            // ASP.NET AJAX allows only one ScriptManager per page, so another one anywhere in the
            // same page, master included, would fail at run time.
            @__ctrl.ID = "ScriptManager1";

            #line default
            #line hidden
            #line 299 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 8404, 80, false });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between ScriptManager1 and the confirmation overlay.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 299 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 299 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n    ";

            #line default
            #line hidden
            #line 299 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 8484, 6, true });
            return @__ctrl;
        }

        /// <summary>
        /// Opens the confirmation overlay: div dvModal with class Rsmodal, hidden by the style rule
        /// until ShowConfirmationPopup toggles it, then modal-dialog, modal-content, a header
        /// reading "Confirm!" with the close icon img1, and an open h4 title element. These
        /// elements stay open across the next literals; control8 closes the h4 and header, and
        /// control13 closes the rest.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 300 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 300 "..\..\Training\TrOnlineCon.aspx"
                // The ids dvModal and img1 are plain HTML ids, not server IDs, so they render
                // unchanged and the head script can find them with getElementById.
                @__ctrl.Text = "\r\n    <div id=\"dvModal\" class=\"Rsmodal\">\r\n        <div class=\"modal-dialog modal-lg" +
                    "\">\r\n            <div class=\"modal-content\">\r\n                <div class=\"modalHead" +
                    "er themeColor\">\r\n                    <div style=\"font-size: 16px\">\r\n             " +
                    "           Confirm!\r\n                        <i id=\"img1\" class=\'fa fa-close clo" +
                    "se\' style=\'font-size: 20px; padding: 2px 7px 2px 6px;\'></i>\r\n                    </" +
                    "div>\r\n                    <h4 class=\"modal-title\">\r\n                        ";

            #line default
            #line hidden
            #line 300 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 8509, 485, true });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside the h4 title, which therefore renders with no text of its own;
        /// control8 follows and closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 310 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 310 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                        ";

            #line default
            #line hidden
            #line 310 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 9087, 26, true });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the h4 and header, then opens the overlay body with a table, its first row and
        /// first cell, where lblErrMsg2 is placed next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 311 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 311 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                    </h4>\r\n                </div>\r\n                <div class=\"mo" +
                    "dal-body CustModal-body\">\r\n                    <table>\r\n                        <tr>\r\n" +
                    "                            <td>\r\n                                ";

            #line default
            #line hidden
            #line 311 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 9215, 235, true });
            return @__ctrl;
        }

        /// <summary>
        /// Label in the first cell of the overlay body. It has no text here, so anything shown
        /// there must be set at run time through the inherited lblErrMsg2 field; left alone it
        /// renders as an empty span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg2() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 311 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            // Applies the page's style sheet theme skin for Label, if one is defined, before the
            // properties below are set, so explicit values set afterwards win over the skin.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 311 "..\..\Training\TrOnlineCon.aspx"
            // Links this instance to the inherited lblErrMsg2 member; without this assignment
            // base-class code would hold null for the label.
            this.@lblErrMsg2 = @__ctrl;

            #line default
            #line hidden

            #line 311 "..\..\Training\TrOnlineCon.aspx"
            // The server ID also feeds the rendered client id under the content placeholder, so
            // anything that targets the label by id depends on this value.
            @__ctrl.ID = "lblErrMsg2";

            #line default
            #line hidden

            #line 305 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 9450, 44, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the error cell and opens a second row whose cell holds a NoteBody div;
        /// lblConsentRemark goes inside that div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 312 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 312 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                            </td>\r\n                        </tr>\r\n       " +
                    "                 <tr>\r\n                            <td>\r\n                            " +
                    "    <div class=\"NoteBody\">\r\n                                    ";

            #line default
            #line hidden
            #line 312 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 9494, 224, true });
            return @__ctrl;
        }

        /// <summary>
        /// Text shown above the fixed question in the overlay. The label is empty here, so whatever
        /// it shows must be set at run time through the inherited lblConsentRemark field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblConsentRemark() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 317 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 317 "..\..\Training\TrOnlineCon.aspx"
            this.@lblConsentRemark = @__ctrl;

            #line default
            #line hidden

            #line 317 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblConsentRemark";

            #line default
            #line hidden

            #line 313 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 9718, 50, false });
            return @__ctrl;
        }

        /// <summary>
        /// Adds a line break and the fixed question, then closes the NoteBody div. Because the
        /// question is static markup, lblConsentRemark is the only part of the prompt the server
        /// can change per request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 318 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 318 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                    <br />\r\n                                    " +
                    "Are You Sure You Want To continue ?\r\n                                </div>\r\n" +
                    "                                ";

            #line default
            #line hidden
            #line 318 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 9768, 191, true });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the message row and opens a third row whose single cell holds the Yes and No
        /// buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 324 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 324 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                            </td>\r\n                        </tr>\r\n       " +
                    "                 <tr>\r\n                            <td>\r\n                            " +
                    "    ";

            #line default
            #line hidden
            #line 324 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 10146, 164, true });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace before btnYes inside the buttons cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 327 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 327 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                ";

            #line default
            #line hidden
            #line 327 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 10602, 34, true });
            return @__ctrl;
        }

        /// <summary>
        /// Server button inside the overlay but outside UpdatePanel1. Because it is not in an
        /// UpdatePanel, a click makes a full postback rather than a partial one, and btnYes_Click
        /// then runs on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnYes() {

            System.Web.UI.WebControls.Button @__ctrl;

            #line default
            #line hidden

            #line 328 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 328 "..\..\Training\TrOnlineCon.aspx"
            this.@btnYes = @__ctrl;

            #line default
            #line hidden

            #line 328 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Text = "Yes";

            #line default
            #line hidden

            #line 328 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "btnYes";

            #line default
            #line hidden

            #line 328 "..\..\Training\TrOnlineCon.aspx"
            // Same classes as the plain btnNo input in control13, so both buttons look alike even
            // though only this one posts back.
            @__ctrl.CssClass = "btn btn-info";

            #line default
            #line hidden

            #line 328 "..\..\Training\TrOnlineCon.aspx"
            // Attaches the inherited btnYes_Click handler; it fires only on a postback that this
            // button caused.
            @__ctrl.Click += new System.EventHandler(this.@btnYes_Click);

            #line default
            #line hidden
            #line 328 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 10636, 99, false });
            return @__ctrl;
        }

        /// <summary>
        /// Emits btnNo as a plain HTML input of type button, which never posts back; its only
        /// behaviour is the onclick that ShowConfirmationPopup assigns. The rest closes the buttons
        /// row, adds a row of empty elements (dataspn, statusBorder, statusFill, status, myDiv),
        /// then closes the table and every overlay div opened in control6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 329 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 329 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                <input type=\"button\" id=\"btnNo\" class=\"btn btn-info\" value=\"No\" />\r\n" +
                    "                            </td>\r\n                        </tr>\r\n                        <tr>\r\n" +
                    "                            <td>\r\n                                <div style=\"padding: 6px;\">\r\n" +
                    "                                    <p>\r\n                                    </p>\r\n" +
                    "                                </div>\r\n                                <span id=\"dataspn\"></span>\r\n" +
                    "                                <div id=\"statusBorder\">\r\n                                    <div id=\"statusFill\">\r\n" +
                    "                                        <div id=\"status\">\r\n                                        </div>\r\n" +
                    "                                    </div>\r\n                                </div>\r\n" +
                    "                                <div id=\"myDiv\">\r\n                                </div>\r\n" +
                    "                            </td>\r\n                        </tr>\r\n                    </table>\r\n" +
                    "                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n    ";

            #line default
            #line hidden
            #line 329 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 10735, 1045, true });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the overlay and UpdatePanel1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 368 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 368 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n    ";

            #line default
            #line hidden
            #line 368 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 11808, 6, true });
            return @__ctrl;
        }

        /// <summary>
        /// First markup inside UpdatePanel1's template: an outer div and a 750px SpineTabBody table
        /// whose first row has one cell spanning two columns, holding Label1 as the heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 375 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 375 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n            <div>\r\n                <table border=\"0\" cellspacing=\"0\" wid" +
                    "th=\"750px\" class=\"SpineTabBody\">\r\n                    <tr>\r\n                     " +
                    "   <td class=\"SpineTD\" colspan=\"2\">\r\n                            ";

            #line default
            #line hidden
            #line 375 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 11891, 220, true });
            return @__ctrl;
        }

        /// <summary>
        /// Heading label of the panel with the fixed text "Training Online"; base-class code can
        /// still change it through the inherited Label1 field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 375 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 375 "..\..\Training\TrOnlineCon.aspx"
            this.@Label1 = @__ctrl;

            #line default
            #line hidden

            #line 375 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "Label1";

            #line default
            #line hidden

            #line 376 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Text = "Training Online";

            #line default
            #line hidden
            #line 375 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 12111, 73, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the heading row and opens a second row, 10px high with padTop10 and padBotm10
        /// classes, that holds the two message labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 376 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 377 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                        </td>\r\n                    </tr>\r\n                " +
                    "    <tr>\r\n                        <td style=\"height: 10px;\" colspan=\"2\" class=\"pad" +
                    "Top10 padBotm10\">\r\n                            ";

            #line default
            #line hidden
            #line 376 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 12184, 205, true });
            return @__ctrl;
        }

        /// <summary>
        /// Informational message label; it starts empty, so the row shows only padding until text
        /// is set at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 382 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 382 "..\..\Training\TrOnlineCon.aspx"
            this.@lblMsg = @__ctrl;

            #line default
            #line hidden

            #line 382 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblMsg";

            #line default
            #line hidden

            #line 382 "..\..\Training\TrOnlineCon.aspx"
            // Colour from the components 0, 102, 153, which is #006699 in hex (0x00, 0x66, 0x99);
            // the byte casts keep each value within 0 to 255 before it is widened to int.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));

            #line default
            #line hidden

            #line 382 "..\..\Training\TrOnlineCon.aspx"
            // Bold is set explicitly to false after the skin was applied, so a skin that makes
            // labels bold is overridden for this label.
            @__ctrl.Font.Bold = false;

            #line default
            #line hidden
            #line 382 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 12389, 88, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 383 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 383 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                            ";

            #line default
            #line hidden
            #line 383 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 12477, 30, true });
            return @__ctrl;
        }

        /// <summary>
        /// Error label in the same cell right after lblMsg; Color.Red keeps errors apart from
        /// lblMsg's blue.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErr() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 384 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 384 "..\..\Training\TrOnlineCon.aspx"
            this.@lblErr = @__ctrl;

            #line default
            #line hidden

            #line 384 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblErr";

            #line default
            #line hidden

            #line 384 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;

            #line default
            #line hidden
            #line 384 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 12507, 66, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the message row and starts the details area: a full-width inner table with
        /// classes empinfoviewclass and GccMargin, whose rows each hold two caption/value pairs,
        /// four cells in all. This literal ends inside the first caption cell's bold tag, so
        /// lblTopicNameHead renders in bold.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 385 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 385 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                        </td>\r\n                    </tr>\r\n             " +
                    "       <tr>\r\n                        <td colspan=\"2\">\r\n                            " +
                    "<table border=\'0\' width=\'100%\' class=\'empinfoviewclass GccMargin\'>\r\n            " +
                    "                    <tr>\r\n                                    <td class=\"cust" +
                    "tdAlignHead\">\r\n                                        <b>\r\n                      " +
                    "                      ";

            #line default
            #line hidden
            #line 385 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 12573, 417, true });
            return @__ctrl;
        }

        /// <summary>
        /// Caption "Topic Name:" for the first pair; the caption labels below follow this same
        /// shape, each with its own fixed text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTopicNameHead() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 397 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 397 "..\..\Training\TrOnlineCon.aspx"
            this.@lblTopicNameHead = @__ctrl;

            #line default
            #line hidden

            #line 397 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblTopicNameHead";

            #line default
            #line hidden

            #line 397 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Text = "Topic Name:";

            #line default
            #line hidden
            #line 397 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 12990, 69, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the bold caption cell and opens the value cell. custTdAlignDesc sets width 25%,
        /// so the two value cells of a row take half the table width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 398 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 398 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                        </b>\r\n                            " +
                    "        </td>\r\n                                    <td class=\"custTdAlignDesc" +
                    "\">\r\n                                        ";

            #line default
            #line hidden
            #line 398 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 13059, 197, true });
            return @__ctrl;
        }

        /// <summary>
        /// Value label with no text here; the topic name must be set at run time through the
        /// inherited lblTopicName field, and if it never is, the cell stays blank.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTopicName() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 399 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 399 "..\..\Training\TrOnlineCon.aspx"
            this.@lblTopicName = @__ctrl;

            #line default
            #line hidden

            #line 399 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblTopicName";

            #line default
            #line hidden
            #line 399 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 13256, 46, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the first value cell and opens the second pair's caption cell in the same row,
        /// again inside a bold tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 400 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 400 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                    </td>\r\n                                  " +
                    "  <td class=\"custtdAlignHead\">\r\n                                        <b>\r\n  " +
                    "                                          ";

            #line default
            #line hidden
            #line 400 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 13302, 200, true });
            return @__ctrl;
        }

        /// <summary>
        /// Caption "Sub Topic Name:" for the second pair of row one, kept under the name Label2
        /// rather than a Head-suffixed name like the other captions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 410 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 410 "..\..\Training\TrOnlineCon.aspx"
            this.@Label2 = @__ctrl;

            #line default
            #line hidden

            #line 410 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "Label2";

            #line default
            #line hidden

            #line 410 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Text = "Sub Topic Name:";

            #line default
            #line hidden
            #line 410 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 13502, 63, false });
            return @__ctrl;
        }

        /// <summary>
        /// Same markup as control20: closes the bold caption and opens a 25% value cell, here for
        /// lblSubTopic.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 411 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 411 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                        </b>\r\n                            " +
                    "        </td>\r\n                                    <td class=\"custTdAlignDesc" +
                    "\">\r\n                                        ";

            #line default
            #line hidden
            #line 411 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 13565, 197, true });
            return @__ctrl;
        }

        /// <summary>
        /// Value label for the sub topic, empty until set through the inherited lblSubTopic field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblSubTopic() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 412 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 412 "..\..\Training\TrOnlineCon.aspx"
            this.@lblSubTopic = @__ctrl;

            #line default
            #line hidden

            #line 412 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblSubTopic";

            #line default
            #line hidden
            #line 412 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 13762, 45, false });
            return @__ctrl;
        }

        /// <summary>
        /// Ends row one and starts row two with a caption cell. The pairs run Topic/Sub Topic,
        /// Training Code/Program Title, Course/Conducted By, Total Hrs/Credit Min(s)., Training
        /// Level/Presentation Order, then Training Category alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 413 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 413 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                    </td>\r\n                               " +
                    " </tr>\r\n                                <tr>\r\n                                  " +
                    "  <td class=\"custtdAlignHead\">\r\n                                        <b>\r\n " +
                    "                                           ";

            #line default
            #line hidden
            #line 413 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 13807, 277, true });
            return @__ctrl;
        }

        /// <summary>
        /// Caption "Training Code:" for the first pair of row two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTrCodeHead() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 425 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 425 "..\..\Training\TrOnlineCon.aspx"
            this.@lblTrCodeHead = @__ctrl;

            #line default
            #line hidden

            #line 425 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblTrCodeHead";

            #line default
            #line hidden

            #line 425 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Text = "Training Code:";

            #line default
            #line hidden
            #line 425 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 14084, 69, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the Training Code caption and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 426 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 426 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                        </b>\r\n                            " +
                    "        </td>\r\n                                    <td class=\"custTdAlignDesc" +
                    "\">\r\n                                        ";

            #line default
            #line hidden
            #line 426 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 14153, 197, true });
            return @__ctrl;
        }

        /// <summary>
        /// Value label for the training code, empty until set through the inherited lblTrCode
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTrCode() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 427 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 427 "..\..\Training\TrOnlineCon.aspx"
            this.@lblTrCode = @__ctrl;

            #line default
            #line hidden

            #line 427 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblTrCode";

            #line default
            #line hidden
            #line 427 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 14350, 43, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the training code value cell and opens the bold caption cell for Program Title in
        /// the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 428 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 428 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                    </td>\r\n                                  " +
                    "  <td class=\"custtdAlignHead\">\r\n                                        <b>\r\n  " +
                    "                                          ";

            #line default
            #line hidden
            #line 428 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 14393, 200, true });
            return @__ctrl;
        }

        /// <summary>
        /// Caption "Program Title:" for the second pair of row two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPrgTitleHead() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 438 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 438 "..\..\Training\TrOnlineCon.aspx"
            this.@lblPrgTitleHead = @__ctrl;

            #line default
            #line hidden

            #line 438 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblPrgTitleHead";

            #line default
            #line hidden

            #line 438 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Text = "Program Title:";

            #line default
            #line hidden
            #line 438 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 14593, 71, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the Program Title caption and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 439 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 439 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                        </b>\r\n                            " +
                    "        </td>\r\n                                    <td class=\"custTdAlignDesc" +
                    "\">\r\n                                        ";

            #line default
            #line hidden
            #line 439 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 14664, 197, true });
            return @__ctrl;
        }

        /// <summary>
        /// Value label for the program title, empty until set through the inherited lblPrgTitle
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPrgTitle() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 440 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 440 "..\..\Training\TrOnlineCon.aspx"
            this.@lblPrgTitle = @__ctrl;

            #line default
            #line hidden

            #line 440 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblPrgTitle";

            #line default
            #line hidden
            #line 440 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 14861, 45, false });
            return @__ctrl;
        }

        /// <summary>
        /// Ends row two and starts row three with a bold caption cell for Course.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 441 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 441 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                    </td>\r\n                               " +
                    " </tr>\r\n                                <tr>\r\n                                  " +
                    "  <td class=\"custtdAlignHead\">\r\n                                        <b>\r\n " +
                    "                                           ";

            #line default
            #line hidden
            #line 441 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 14906, 277, true });
            return @__ctrl;
        }

        /// <summary>
        /// Caption "Course:" for the first pair of row three.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCourseHead() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 453 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 453 "..\..\Training\TrOnlineCon.aspx"
            this.@lblCourseHead = @__ctrl;

            #line default
            #line hidden

            #line 453 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblCourseHead";

            #line default
            #line hidden

            #line 453 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Text = "Course:";

            #line default
            #line hidden
            #line 453 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 15183, 62, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the Course caption and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 454 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 454 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                        </b>\r\n                            " +
                    "        </td>\r\n                                    <td class=\"custTdAlignDesc" +
                    "\">\r\n                                        ";

            #line default
            #line hidden
            #line 454 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 15245, 197, true });
            return @__ctrl;
        }

        /// <summary>
        /// Value label for the course, empty until set through the inherited lblCourse field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCourse() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 455 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 455 "..\..\Training\TrOnlineCon.aspx"
            this.@lblCourse = @__ctrl;

            #line default
            #line hidden

            #line 455 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblCourse";

            #line default
            #line hidden
            #line 455 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 15442, 43, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the course value cell and opens the bold caption cell for the conducted-by pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 456 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 456 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                    </td>\r\n                                  " +
                    "  <td class=\"custtdAlignHead\">\r\n                                        <b>\r\n  " +
                    "                                          ";

            #line default
            #line hidden
            #line 456 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 15485, 200, true });
            return @__ctrl;
        }

        /// <summary>
        /// Caption "Conducted By:"; the control keeps its name lblTrCoductedHead, which base-class
        /// code must use as spelled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTrCoductedHead() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 466 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 466 "..\..\Training\TrOnlineCon.aspx"
            this.@lblTrCoductedHead = @__ctrl;

            #line default
            #line hidden

            #line 466 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblTrCoductedHead";

            #line default
            #line hidden

            #line 466 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Text = "Conducted By:";

            #line default
            #line hidden
            #line 466 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 15685, 72, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the conducted-by caption and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 467 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 467 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                        </b>\r\n                            " +
                    "        </td>\r\n                                    <td class=\"custTdAlignDesc" +
                    "\">\r\n                                        ";

            #line default
            #line hidden
            #line 467 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 15757, 197, true });
            return @__ctrl;
        }

        /// <summary>
        /// Value label next to "Conducted By:", empty until set through the inherited lblConducted
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblConducted() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 468 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 468 "..\..\Training\TrOnlineCon.aspx"
            this.@lblConducted = @__ctrl;

            #line default
            #line hidden

            #line 468 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblConducted";

            #line default
            #line hidden
            #line 468 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 15954, 46, false });
            return @__ctrl;
        }

        /// <summary>
        /// Ends row three and starts row four; the blank line inside the markup only adds
        /// whitespace and does not change the layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 469 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 469 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                    </td>\r\n\r\n                            " +
                    "    </tr>\r\n                                <tr>\r\n                               " +
                    "     <td class=\"custtdAlignHead\">\r\n                                        <b>\r" +
                    "\n                                            ";

            #line default
            #line hidden
            #line 469 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 16000, 279, true });
            return @__ctrl;
        }

        /// <summary>
        /// Caption "Total Hrs:" for the first pair of row four.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTotalHrsHead() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 481 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 481 "..\..\Training\TrOnlineCon.aspx"
            this.@lblTotalHrsHead = @__ctrl;

            #line default
            #line hidden

            #line 481 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblTotalHrsHead";

            #line default
            #line hidden

            #line 481 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Text = "Total Hrs:";

            #line default
            #line hidden
            #line 481 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 16279, 67, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the Total Hrs caption and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 482 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 482 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                        </b>\r\n                            " +
                    "        </td>\r\n                                    <td class=\"custTdAlignDesc" +
                    "\">\r\n                                        ";

            #line default
            #line hidden
            #line 482 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 16346, 197, true });
            return @__ctrl;
        }

        /// <summary>
        /// Value label for the total hours, empty until set through the inherited lblTotalHrs
        /// field; any formatting of the number is up to the code that sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTotalHrs() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 483 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 483 "..\..\Training\TrOnlineCon.aspx"
            this.@lblTotalHrs = @__ctrl;

            #line default
            #line hidden

            #line 483 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblTotalHrs";

            #line default
            #line hidden
            #line 483 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 16543, 45, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the total hours value cell and opens the bold caption cell for credit minutes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 484 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 484 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                    </td>\r\n                                  " +
                    "  <td class=\"custtdAlignHead\">\r\n                                        <b>\r\n  " +
                    "                                          ";

            #line default
            #line hidden
            #line 484 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 16588, 200, true });
            return @__ctrl;
        }

        /// <summary>
        /// Caption "Credit Min(s).:", shown as written, including the period before the colon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCrMinHead() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 494 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 494 "..\..\Training\TrOnlineCon.aspx"
            this.@lblCrMinHead = @__ctrl;

            #line default
            #line hidden

            #line 494 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblCrMinHead";

            #line default
            #line hidden

            #line 494 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Text = "Credit Min(s).:";

            #line default
            #line hidden
            #line 494 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 16788, 69, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the credit minutes caption and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 495 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 495 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                        </b>\r\n                            " +
                    "        </td>\r\n                                    <td class=\"custTdAlignDesc" +
                    "\">\r\n                                        ";

            #line default
            #line hidden
            #line 495 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 16857, 197, true });
            return @__ctrl;
        }

        /// <summary>
        /// Value label for credit minutes, empty until set through the inherited lblCrMin field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCrMin() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 496 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 496 "..\..\Training\TrOnlineCon.aspx"
            this.@lblCrMin = @__ctrl;

            #line default
            #line hidden

            #line 496 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblCrMin";

            #line default
            #line hidden
            #line 496 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 17054, 42, false });
            return @__ctrl;
        }

        /// <summary>
        /// Ends row four and starts row five; the extra blank line between rows is whitespace only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 497 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 497 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                    </td>\r\n                               " +
                    " </tr>\r\n\r\n                                <tr>\r\n                                 " +
                    "   <td class=\"custtdAlignHead\">\r\n                                        <b>\r\n" +
                    "                                            ";

            #line default
            #line hidden
            #line 497 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 17096, 279, true });
            return @__ctrl;
        }

        /// <summary>
        /// Caption "Training Level:" for the first pair of row five.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTrLevelHead() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 509 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 509 "..\..\Training\TrOnlineCon.aspx"
            this.@lblTrLevelHead = @__ctrl;

            #line default
            #line hidden

            #line 509 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblTrLevelHead";

            #line default
            #line hidden

            #line 509 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Text = "Training Level:";

            #line default
            #line hidden
            #line 509 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 17375, 71, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the Training Level caption and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 510 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 510 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                        </b>\r\n                            " +
                    "        </td>\r\n                                    <td class=\"custTdAlignDesc" +
                    "\">\r\n                                        ";

            #line default
            #line hidden
            #line 510 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 17446, 197, true });
            return @__ctrl;
        }

        /// <summary>
        /// Value label for the training level, empty until set through the inherited lblTrLevel
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTrLevel() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 511 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 511 "..\..\Training\TrOnlineCon.aspx"
            this.@lblTrLevel = @__ctrl;

            #line default
            #line hidden

            #line 511 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblTrLevel";

            #line default
            #line hidden
            #line 511 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 17643, 44, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the training level value cell and opens the bold caption cell for presentation
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 512 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 512 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                    </td>\r\n                                  " +
                    "  <td class=\"custtdAlignHead\">\r\n                                        <b>\r\n  " +
                    "                                          ";

            #line default
            #line hidden
            #line 512 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 17687, 200, true });
            return @__ctrl;
        }

        /// <summary>
        /// Caption "Presentation Order:" for the second pair of row five.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTrPresOdrHead() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 522 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 522 "..\..\Training\TrOnlineCon.aspx"
            this.@lblTrPresOdrHead = @__ctrl;

            #line default
            #line hidden

            #line 522 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblTrPresOdrHead";

            #line default
            #line hidden

            #line 522 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Text = "Presentation Order:";

            #line default
            #line hidden
            #line 522 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 17887, 77, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the Presentation Order caption and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 523 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 523 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                        </b>\r\n                            " +
                    "        </td>\r\n                                    <td class=\"custTdAlignDesc" +
                    "\">\r\n                                        ";

            #line default
            #line hidden
            #line 523 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 17964, 197, true });
            return @__ctrl;
        }

        /// <summary>
        /// Value label for the presentation order, empty until set through the inherited
        /// lblTrPresOdr field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTrPresOdr() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 524 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 524 "..\..\Training\TrOnlineCon.aspx"
            this.@lblTrPresOdr = @__ctrl;

            #line default
            #line hidden

            #line 524 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblTrPresOdr";

            #line default
            #line hidden
            #line 524 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 18161, 46, false });
            return @__ctrl;
        }

        /// <summary>
        /// Ends row five and starts row six, the last row built from caption/value cells, with a
        /// bold caption cell for the category.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 525 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 525 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                    </td>\r\n\r\n                               " +
                    " </tr>\r\n\r\n                                <tr>\r\n                                 " +
                    "    <td class=\"custtdAlignHead\" >\r\n                                        <b>\r" +
                    "\n                                            ";

            #line default
            #line hidden
            #line 525 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 18207, 283, true });
            return @__ctrl;
        }

        /// <summary>
        /// Caption "Training Category:", the only pair in row six.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTrainingCategoryHead() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 538 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 538 "..\..\Training\TrOnlineCon.aspx"
            this.@lblTrainingCategoryHead = @__ctrl;

            #line default
            #line hidden

            #line 538 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblTrainingCategoryHead";

            #line default
            #line hidden

            #line 538 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Text = "Training Category:";

            #line default
            #line hidden
            #line 538 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 18490, 83, false });
            return @__ctrl;
        }

        /// <summary>
        /// Ends the bold caption and opens the category value cell with class custTdAlignDesc.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 539 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 539 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                        </b>\r\n                         " +
                    "               <td class=\"custTdAlignDesc\">\r\n                                   " +
                    "         ";

            #line default
            #line hidden
            #line 539 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 18573, 162, true });
            return @__ctrl;
        }

        /// <summary>
        /// Value label for the training category, empty until set through the inherited
        /// lblTrainingCategory field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTrainingCategory() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 540 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 540 "..\..\Training\TrOnlineCon.aspx"
            this.@lblTrainingCategory = @__ctrl;

            #line default
            #line hidden

            #line 540 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblTrainingCategory";

            #line default
            #line hidden
            #line 540 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 18735, 53, false });
            return @__ctrl;
        }

        /// <summary>
        /// Pads the category row with an empty caption cell and an empty value cell, so it keeps
        /// four columns like the rows above, then starts the description row: one cell spanning all
        /// four columns with class custTdTrDesc, which aligns its content to the top, opening with
        /// a bold tag for the caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 541 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 543 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                        </td>\r\n                            " +
                    "        </td>\r\n                                    <td class=\"custtdAlignHead\">" +
                    "\r\n\r\n                                    </td>\r\n                                " +
                    "    <td class=\"custTdAlignDesc\">\r\n                                    </td>\r\n " +
                    "                               </tr>\r\n                                <tr>\r\n   " +
                    "                                 <td class=\"custTdTrDesc\" colspan=\"4\">\r\n         " +
                    "                               <b>\r\n                                            " +
                    "";

            #line default
            #line hidden
            #line 543 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 18788, 553, true });
            return @__ctrl;
        }

        /// <summary>
        /// Caption "Training Description:", rendered bold at the top of the full-width cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTrDescHead() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 554 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 554 "..\..\Training\TrOnlineCon.aspx"
            this.@lblTrDescHead = @__ctrl;

            #line default
            #line hidden

            #line 554 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblTrDescHead";

            #line default
            #line hidden

            #line 554 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Text = "Training Description:";

            #line default
            #line hidden
            #line 554 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 19341, 76, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the bold caption and adds a line break, so the description text starts on its own
        /// line below the caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 555 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 555 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                        </b>\r\n                         " +
                    "               <br />\r\n                                        ";

            #line default
            #line hidden
            #line 555 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 19417, 136, true });
            return @__ctrl;
        }

        /// <summary>
        /// Description text label, empty until set through the inherited lblTrDesc field; it sits
        /// between the two line breaks of the full-width cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTrDesc() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 556 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 556 "..\..\Training\TrOnlineCon.aspx"
            this.@lblTrDesc = @__ctrl;

            #line default
            #line hidden

            #line 556 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblTrDesc";

            #line default
            #line hidden
            #line 556 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 19553, 43, false });
            return @__ctrl;
        }

        /// <summary>
        /// Adds a break and opens a custCentre div, which centres the video player and the link and
        /// error label that follow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 557 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 557 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                        <br />\r\n                       " +
                    "                 <div class=\"custCentre\">\r\n                                       " +
                    "     ";

            #line default
            #line hidden
            #line 557 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 19596, 160, true });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace that becomes the only child of vPlayer, so the video element carries no
        /// fallback text for browsers that cannot play it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 560 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();

            #line default
            #line hidden

            #line 560 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                            ";

            #line default
            #line hidden
            #line 560 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 19853, 46, true });
            return @__ctrl;
        }

        /// <summary>
        /// HTML5 video element built as a server control, so it is reachable at run time through
        /// the inherited vPlayer field. The controls attribute shows the browser's playback
        /// controls, controlslist nodownload asks supporting browsers to hide their download
        /// option, and class vPlayer applies the 500px height and 60% width from the head styles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlVideo @__BuildControlvPlayer() {

            System.Web.UI.HtmlControls.HtmlVideo @__ctrl;

            #line default
            #line hidden

            #line 559 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlVideo();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            #line 559 "..\..\Training\TrOnlineCon.aspx"
            this.@vPlayer = @__ctrl;

            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("controls", "controls");

            #line 559 "..\..\Training\TrOnlineCon.aspx"
            // With the ID set, the element also renders an id attribute derived from vPlayer
            // inside the content placeholder's naming container.
            @__ctrl.ID = "vPlayer";

            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "vPlayer");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("controlslist", "nodownload");

            System.Web.UI.LiteralControl @__ctrl1;

            #line default
            #line hidden
            @__ctrl1 = this.@__BuildControl__control44();
            // The video control receives its child through the same IParserAccessor route the
            // containers use, so the whitespace literal renders between the opening and closing
            // video tags.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            #line 559 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 19756, 151, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the custCentre div, ending the centred block right after the video element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 561 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 561 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                        </div>\r\n                       " +
                    "                 ";

            #line default
            #line hidden
            #line 561 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 19907, 90, true });
            return @__ctrl;
        }

        /// <summary>
        /// Link that opens in a new tab or window through Target _blank. It has no text here, so it
        /// renders as an empty anchor and, under the :not(:empty) rule on CustHyperLink, shows no
        /// highlighted box until text is set at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControllnkVideoUrl() {

            System.Web.UI.WebControls.HyperLink @__ctrl;

            #line default
            #line hidden

            #line 562 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 562 "..\..\Training\TrOnlineCon.aspx"
            this.@lnkVideoUrl = @__ctrl;

            #line default
            #line hidden

            #line 562 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lnkVideoUrl";

            #line default
            #line hidden

            #line 562 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Target = "_blank";

            #line default
            #line hidden

            #line 562 "..\..\Training\TrOnlineCon.aspx"
            // CustHyperLink gives the link, once it has text, a pale yellow box with 15px padding
            // and 20px font, displayed as a block on its own line.
            @__ctrl.CssClass = "CustHyperLink";

            #line default
            #line hidden
            #line 562 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 19997, 105, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 563 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 563 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                        ";

            #line default
            #line hidden
            #line 563 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 20102, 42, true });
            return @__ctrl;
        }

        /// <summary>
        /// Second error label, sharing the CustHyperLink class with the link above, so when it has
        /// text it gets the same highlighted box, with red text from ForeColor; when empty it takes
        /// no space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErr1() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 564 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 564 "..\..\Training\TrOnlineCon.aspx"
            this.@lblErr1 = @__ctrl;

            #line default
            #line hidden

            #line 564 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblErr1";

            #line default
            #line hidden

            #line 564 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.CssClass = "CustHyperLink";

            #line default
            #line hidden

            #line 564 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;

            #line default
            #line hidden
            #line 564 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 20144, 92, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the description row, adds an empty four-column spacer row, and opens the first
        /// cell of the remark row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 565 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 566 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                    </td>\r\n                               " +
                    "    \r\n                                </tr>\r\n                                <tr" +
                    ">\r\n                                    <td colspan=\"4\"></td>\r\n                      " +
                    "          </tr>\r\n                                <tr>\r\n                             " +
                    "       <td>\r\n                                        ";

            #line default
            #line hidden
            #line 566 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 20236, 377, true });
            return @__ctrl;
        }

        /// <summary>
        /// Caption "Remark" for txtFeedback; unlike the detail captions it is not wrapped in a bold
        /// tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl4() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 567 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 567 "..\..\Training\TrOnlineCon.aspx"
            this.@lbl4 = @__ctrl;

            #line default
            #line hidden

            #line 567 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lbl4";

            #line default
            #line hidden

            #line 567 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Text = "Remark";

            #line default
            #line hidden
            #line 567 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 20613, 62, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens a cell spanning the other three columns for the remark
        /// box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 568 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 569 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                    </td>\r\n                               " +
                    "     <td colspan=\"3\">\r\n                                        ";

            #line default
            #line hidden
            #line 569 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 20675, 139, true });
            return @__ctrl;
        }

        /// <summary>
        /// Multi-line remark box, 500 by 80 pixels, in small font with the input1 class. Its text
        /// comes back on postback through the inherited txtFeedback field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtFeedback() {

            System.Web.UI.WebControls.TextBox @__ctrl;

            #line default
            #line hidden

            #line 570 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 570 "..\..\Training\TrOnlineCon.aspx"
            this.@txtFeedback = @__ctrl;

            #line default
            #line hidden

            #line 570 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "txtFeedback";

            #line default
            #line hidden

            #line 570 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.CssClass = "input1";

            #line default
            #line hidden

            #line 570 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;

            #line default
            #line hidden

            #line 570 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 570 "..\..\Training\TrOnlineCon.aspx"
            // MaxLength is 255, the same cut-off keyPressAccess applies with substr(0, 255); for
            // example, 300 characters passed through that function keep characters 0 to 254.
            @__ctrl.MaxLength = 255;

            #line default
            #line hidden

            #line 570 "..\..\Training\TrOnlineCon.aspx"
            // MultiLine makes the box render as a textarea, so the Height set above gives it its
            // visible rows instead of a single line.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;

            #line default
            #line hidden

            #line 570 "..\..\Training\TrOnlineCon.aspx"
            // A TextBox's ValidationGroup names the group it validates when it posts back on its
            // own; AutoPostBack is not set here, so the box does not post back by itself.
            @__ctrl.ValidationGroup = "DateRange";

            #line default
            #line hidden

            #line 570 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            #line 570 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 20814, 278, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the remark row and opens a full-width row for lblConsentRmk.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 571 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 572 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                    </td>\r\n                               " +
                    " </tr>\r\n                                <tr>\r\n                                 " +
                    "   <td colspan=\"4\">\r\n                                        ";

            #line default
            #line hidden
            #line 572 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 21092, 216, true });
            return @__ctrl;
        }

        /// <summary>
        /// Label on its own full-width row below the remark box, empty until set through the
        /// inherited lblConsentRmk field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblConsentRmk() {

            System.Web.UI.WebControls.Label @__ctrl;

            #line default
            #line hidden

            #line 573 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 573 "..\..\Training\TrOnlineCon.aspx"
            this.@lblConsentRmk = @__ctrl;

            #line default
            #line hidden

            #line 573 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "lblConsentRmk";

            #line default
            #line hidden
            #line 573 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 21308, 47, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the consent row and opens a full-width row with class custTopPad, 5px of top
        /// padding, for the Ok and Close buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 574 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 575 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                    </td>\r\n                               " +
                    " </tr>\r\n                                <tr>\r\n                                 " +
                    "   <td colspan=\"4\" class=\"custTopPad\">\r\n                                       " +
                    " ";

            #line default
            #line hidden
            #line 575 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 21355, 235, true });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace before btnAgree in the buttons cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 578 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 578 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                        ";

            #line default
            #line hidden
            #line 578 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 21722, 42, true });
            return @__ctrl;
        }

        /// <summary>
        /// Ok button inside UpdatePanel1. Its OnClientClick runs ShowConfirmationPopup, which fades
        /// in dvModal; the server-side confirmation then goes through btnYes in that overlay.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnAgree() {

            System.Web.UI.WebControls.Button @__ctrl;

            #line default
            #line hidden

            #line 579 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 579 "..\..\Training\TrOnlineCon.aspx"
            this.@btnAgree = @__ctrl;

            #line default
            #line hidden

            #line 579 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "btnAgree";

            #line default
            #line hidden

            #line 579 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Text = "Ok";

            #line default
            #line hidden

            #line 579 "..\..\Training\TrOnlineCon.aspx"
            // The string is rendered into the button's onclick attribute and runs in the browser
            // before the form is submitted.
            @__ctrl.OnClientClick = "ShowConfirmationPopup()";

            #line default
            #line hidden
            #line 579 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 21764, 93, false });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the Ok and Close buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 580 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 580 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                        ";

            #line default
            #line hidden
            #line 580 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 21857, 42, true });
            return @__ctrl;
        }

        /// <summary>
        /// Close button next to Ok. As a child of UpdatePanel1, with ChildrenAsTriggers left at its
        /// default, its clicks post back asynchronously and the inherited btnColse_Click handler
        /// runs on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnColse() {

            System.Web.UI.WebControls.Button @__ctrl;

            #line default
            #line hidden

            #line 581 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden
            #line 581 "..\..\Training\TrOnlineCon.aspx"
            this.@btnColse = @__ctrl;

            #line default
            #line hidden

            #line 581 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "btnColse";

            #line default
            #line hidden

            #line 581 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Text = "Close";

            #line default
            #line hidden

            #line 581 "..\..\Training\TrOnlineCon.aspx"
            // Attaches btnColse_Click; the handler name must match the inherited method exactly,
            // spelling included.
            @__ctrl.Click += new System.EventHandler(this.@btnColse_Click);

            #line default
            #line hidden
            #line 581 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 21899, 81, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the buttons row and the inner details table that control19 opened.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 582 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 583 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                                    </td>\r\n                               " +
                    " </tr>\r\n                            </table>\r\n                            ";

            #line default
            #line hidden
            #line 583 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 21980, 150, true });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the outer cell, row, 750px table and wrapping div, matching the elements
        /// control16 opened, and is the last child of the panel's template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 634 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 634 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n" +
                    "            </div>\r\n        ";

            #line default
            #line hidden
            #line 634 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 22705, 114, true });
            return @__ctrl;
        }

        /// <summary>
        /// Build method for UpdatePanel1's ContentTemplate. It fills the panel's content container
        /// with the heading, message labels, details table, video area, remark box and buttons,
        /// alternating literals and server controls so the HTML tags open and close around each
        /// control. The runtime calls it when the panel instantiates that template; moving any call
        /// shifts where that control lands in the HTML, so each control must stay between the
        /// literals on either side of it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            // The container passed in is the panel's template container, not the panel itself, so
            // these children sit one level below UpdatePanel1 in the control tree.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            System.Web.UI.LiteralControl @__ctrl1;

            #line default
            #line hidden
            // Each call builds one child and adds it at once, so the build order below is also the
            // render order.
            @__ctrl1 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl1);

            System.Web.UI.WebControls.Label @__ctrl2;

            #line default
            #line hidden
            @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);

            System.Web.UI.LiteralControl @__ctrl3;

            #line default
            #line hidden
            @__ctrl3 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl3);

            System.Web.UI.WebControls.Label @__ctrl4;

            #line default
            #line hidden
            @__ctrl4 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl4);

            System.Web.UI.LiteralControl @__ctrl5;

            #line default
            #line hidden
            @__ctrl5 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl5);

            System.Web.UI.WebControls.Label @__ctrl6;

            #line default
            #line hidden
            @__ctrl6 = this.@__BuildControllblErr();
            @__parser.AddParsedSubObject(@__ctrl6);

            System.Web.UI.LiteralControl @__ctrl7;

            #line default
            #line hidden
            @__ctrl7 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl7);

            System.Web.UI.WebControls.Label @__ctrl8;

            #line default
            #line hidden
            @__ctrl8 = this.@__BuildControllblTopicNameHead();
            // The detail pairs are added as caption label, closing literal, value label, closing
            // literal, which keeps each value label inside its own td.
            @__parser.AddParsedSubObject(@__ctrl8);

            System.Web.UI.LiteralControl @__ctrl9;

            #line default
            #line hidden
            @__ctrl9 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl9);

            System.Web.UI.WebControls.Label @__ctrl10;

            #line default
            #line hidden
            @__ctrl10 = this.@__BuildControllblTopicName();
            @__parser.AddParsedSubObject(@__ctrl10);

            System.Web.UI.LiteralControl @__ctrl11;

            #line default
            #line hidden
            @__ctrl11 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl11);

            System.Web.UI.WebControls.Label @__ctrl12;

            #line default
            #line hidden
            @__ctrl12 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl12);

            System.Web.UI.LiteralControl @__ctrl13;

            #line default
            #line hidden
            @__ctrl13 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl13);

            System.Web.UI.WebControls.Label @__ctrl14;

            #line default
            #line hidden
            @__ctrl14 = this.@__BuildControllblSubTopic();
            @__parser.AddParsedSubObject(@__ctrl14);

            System.Web.UI.LiteralControl @__ctrl15;

            #line default
            #line hidden
            @__ctrl15 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl15);

            System.Web.UI.WebControls.Label @__ctrl16;

            #line default
            #line hidden
            @__ctrl16 = this.@__BuildControllblTrCodeHead();
            @__parser.AddParsedSubObject(@__ctrl16);

            System.Web.UI.LiteralControl @__ctrl17;

            #line default
            #line hidden
            @__ctrl17 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl17);

            System.Web.UI.WebControls.Label @__ctrl18;

            #line default
            #line hidden
            @__ctrl18 = this.@__BuildControllblTrCode();
            @__parser.AddParsedSubObject(@__ctrl18);

            System.Web.UI.LiteralControl @__ctrl19;

            #line default
            #line hidden
            @__ctrl19 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl19);

            System.Web.UI.WebControls.Label @__ctrl20;

            #line default
            #line hidden
            @__ctrl20 = this.@__BuildControllblPrgTitleHead();
            @__parser.AddParsedSubObject(@__ctrl20);

            System.Web.UI.LiteralControl @__ctrl21;

            #line default
            #line hidden
            @__ctrl21 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl21);

            System.Web.UI.WebControls.Label @__ctrl22;

            #line default
            #line hidden
            @__ctrl22 = this.@__BuildControllblPrgTitle();
            @__parser.AddParsedSubObject(@__ctrl22);

            System.Web.UI.LiteralControl @__ctrl23;

            #line default
            #line hidden
            @__ctrl23 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl23);

            System.Web.UI.WebControls.Label @__ctrl24;

            #line default
            #line hidden
            @__ctrl24 = this.@__BuildControllblCourseHead();
            @__parser.AddParsedSubObject(@__ctrl24);

            System.Web.UI.LiteralControl @__ctrl25;

            #line default
            #line hidden
            @__ctrl25 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl25);

            System.Web.UI.WebControls.Label @__ctrl26;

            #line default
            #line hidden
            @__ctrl26 = this.@__BuildControllblCourse();
            @__parser.AddParsedSubObject(@__ctrl26);

            System.Web.UI.LiteralControl @__ctrl27;

            #line default
            #line hidden
            @__ctrl27 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl27);

            System.Web.UI.WebControls.Label @__ctrl28;

            #line default
            #line hidden
            @__ctrl28 = this.@__BuildControllblTrCoductedHead();
            @__parser.AddParsedSubObject(@__ctrl28);

            System.Web.UI.LiteralControl @__ctrl29;

            #line default
            #line hidden
            @__ctrl29 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl29);

            System.Web.UI.WebControls.Label @__ctrl30;

            #line default
            #line hidden
            @__ctrl30 = this.@__BuildControllblConducted();
            @__parser.AddParsedSubObject(@__ctrl30);

            System.Web.UI.LiteralControl @__ctrl31;

            #line default
            #line hidden
            @__ctrl31 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl31);

            System.Web.UI.WebControls.Label @__ctrl32;

            #line default
            #line hidden
            @__ctrl32 = this.@__BuildControllblTotalHrsHead();
            @__parser.AddParsedSubObject(@__ctrl32);

            System.Web.UI.LiteralControl @__ctrl33;

            #line default
            #line hidden
            @__ctrl33 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl33);

            System.Web.UI.WebControls.Label @__ctrl34;

            #line default
            #line hidden
            @__ctrl34 = this.@__BuildControllblTotalHrs();
            @__parser.AddParsedSubObject(@__ctrl34);

            System.Web.UI.LiteralControl @__ctrl35;

            #line default
            #line hidden
            @__ctrl35 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl35);

            System.Web.UI.WebControls.Label @__ctrl36;

            #line default
            #line hidden
            @__ctrl36 = this.@__BuildControllblCrMinHead();
            @__parser.AddParsedSubObject(@__ctrl36);

            System.Web.UI.LiteralControl @__ctrl37;

            #line default
            #line hidden
            @__ctrl37 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl37);

            System.Web.UI.WebControls.Label @__ctrl38;

            #line default
            #line hidden
            @__ctrl38 = this.@__BuildControllblCrMin();
            @__parser.AddParsedSubObject(@__ctrl38);

            System.Web.UI.LiteralControl @__ctrl39;

            #line default
            #line hidden
            @__ctrl39 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl39);

            System.Web.UI.WebControls.Label @__ctrl40;

            #line default
            #line hidden
            @__ctrl40 = this.@__BuildControllblTrLevelHead();
            @__parser.AddParsedSubObject(@__ctrl40);

            System.Web.UI.LiteralControl @__ctrl41;

            #line default
            #line hidden
            @__ctrl41 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl41);

            System.Web.UI.WebControls.Label @__ctrl42;

            #line default
            #line hidden
            @__ctrl42 = this.@__BuildControllblTrLevel();
            @__parser.AddParsedSubObject(@__ctrl42);

            System.Web.UI.LiteralControl @__ctrl43;

            #line default
            #line hidden
            @__ctrl43 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl43);

            System.Web.UI.WebControls.Label @__ctrl44;

            #line default
            #line hidden
            @__ctrl44 = this.@__BuildControllblTrPresOdrHead();
            @__parser.AddParsedSubObject(@__ctrl44);

            System.Web.UI.LiteralControl @__ctrl45;

            #line default
            #line hidden
            @__ctrl45 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl45);

            System.Web.UI.WebControls.Label @__ctrl46;

            #line default
            #line hidden
            @__ctrl46 = this.@__BuildControllblTrPresOdr();
            @__parser.AddParsedSubObject(@__ctrl46);

            System.Web.UI.LiteralControl @__ctrl47;

            #line default
            #line hidden
            @__ctrl47 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl47);

            System.Web.UI.WebControls.Label @__ctrl48;

            #line default
            #line hidden
            @__ctrl48 = this.@__BuildControllblTrainingCategoryHead();
            @__parser.AddParsedSubObject(@__ctrl48);

            System.Web.UI.LiteralControl @__ctrl49;

            #line default
            #line hidden
            @__ctrl49 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl49);

            System.Web.UI.WebControls.Label @__ctrl50;

            #line default
            #line hidden
            @__ctrl50 = this.@__BuildControllblTrainingCategory();
            @__parser.AddParsedSubObject(@__ctrl50);

            System.Web.UI.LiteralControl @__ctrl51;

            #line default
            #line hidden
            @__ctrl51 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl51);

            System.Web.UI.WebControls.Label @__ctrl52;

            #line default
            #line hidden
            @__ctrl52 = this.@__BuildControllblTrDescHead();
            @__parser.AddParsedSubObject(@__ctrl52);

            System.Web.UI.LiteralControl @__ctrl53;

            #line default
            #line hidden
            @__ctrl53 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl53);

            System.Web.UI.WebControls.Label @__ctrl54;

            #line default
            #line hidden
            @__ctrl54 = this.@__BuildControllblTrDesc();
            @__parser.AddParsedSubObject(@__ctrl54);

            System.Web.UI.LiteralControl @__ctrl55;

            #line default
            #line hidden
            @__ctrl55 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl55);

            System.Web.UI.HtmlControls.HtmlVideo @__ctrl56;

            #line default
            #line hidden
            // The video element goes between control43, which opens the custCentre div, and
            // control45, which closes it; adding it elsewhere would move it out of the centred
            // block.
            @__ctrl56 = this.@__BuildControlvPlayer();
            @__parser.AddParsedSubObject(@__ctrl56);

            System.Web.UI.LiteralControl @__ctrl57;

            #line default
            #line hidden
            @__ctrl57 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl57);

            System.Web.UI.WebControls.HyperLink @__ctrl58;

            #line default
            #line hidden
            @__ctrl58 = this.@__BuildControllnkVideoUrl();
            @__parser.AddParsedSubObject(@__ctrl58);

            System.Web.UI.LiteralControl @__ctrl59;

            #line default
            #line hidden
            @__ctrl59 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl59);

            System.Web.UI.WebControls.Label @__ctrl60;

            #line default
            #line hidden
            @__ctrl60 = this.@__BuildControllblErr1();
            @__parser.AddParsedSubObject(@__ctrl60);

            System.Web.UI.LiteralControl @__ctrl61;

            #line default
            #line hidden
            @__ctrl61 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl61);

            System.Web.UI.WebControls.Label @__ctrl62;

            #line default
            #line hidden
            @__ctrl62 = this.@__BuildControllbl4();
            @__parser.AddParsedSubObject(@__ctrl62);

            System.Web.UI.LiteralControl @__ctrl63;

            #line default
            #line hidden
            @__ctrl63 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl63);

            System.Web.UI.WebControls.TextBox @__ctrl64;

            #line default
            #line hidden
            @__ctrl64 = this.@__BuildControltxtFeedback();
            // The remark box is added between control48, which opens its three-column cell, and
            // control49, which closes that row.
            @__parser.AddParsedSubObject(@__ctrl64);

            System.Web.UI.LiteralControl @__ctrl65;

            #line default
            #line hidden
            @__ctrl65 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl65);

            System.Web.UI.WebControls.Label @__ctrl66;

            #line default
            #line hidden
            @__ctrl66 = this.@__BuildControllblConsentRmk();
            @__parser.AddParsedSubObject(@__ctrl66);

            System.Web.UI.LiteralControl @__ctrl67;

            #line default
            #line hidden
            @__ctrl67 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl67);

            System.Web.UI.LiteralControl @__ctrl68;

            #line default
            #line hidden
            @__ctrl68 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl68);

            System.Web.UI.WebControls.Button @__ctrl69;

            #line default
            #line hidden
            // btnAgree and btnColse are the last server controls in the panel, placed together in
            // the custTopPad row.
            @__ctrl69 = this.@__BuildControlbtnAgree();
            @__parser.AddParsedSubObject(@__ctrl69);

            System.Web.UI.LiteralControl @__ctrl70;

            #line default
            #line hidden
            @__ctrl70 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl70);

            System.Web.UI.WebControls.Button @__ctrl71;

            #line default
            #line hidden
            @__ctrl71 = this.@__BuildControlbtnColse();
            @__parser.AddParsedSubObject(@__ctrl71);

            System.Web.UI.LiteralControl @__ctrl72;

            #line default
            #line hidden
            @__ctrl72 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl72);

            System.Web.UI.LiteralControl @__ctrl73;

            #line default
            #line hidden
            @__ctrl73 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl73);
        }

        /// <summary>
        /// Creates UpdatePanel1, which holds the whole details area. Its content comes from a
        /// template rather than being added directly, so the children are created by
        /// __BuildControl__control15 when the panel instantiates ContentTemplate. During an
        /// asynchronous postback only this region is re-rendered, so the overlay, btnYes and the
        /// hidden fields outside it keep whatever the browser already shows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {

            System.Web.UI.UpdatePanel @__ctrl;

            #line default
            #line hidden

            #line 367 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.UpdatePanel();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            #line 367 "..\..\Training\TrOnlineCon.aspx"
            // Stored in the inherited UpdatePanel1 field before the template is assigned, so
            // base-class code can reach the panel, for example to update it, by this field.
            this.@UpdatePanel1 = @__ctrl;

            #line default
            #line hidden

            #line 367 "..\..\Training\TrOnlineCon.aspx"
            // Wraps __BuildControl__control15 in a CompiledTemplateBuilder; the panel calls the
            // method with its own content container, so the built controls become children of that
            // container rather than of the body directly.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15));

            #line default
            #line hidden

            #line 367 "..\..\Training\TrOnlineCon.aspx"
            // The panel's ID is part of the client-side identity that partial-page rendering uses
            // to find the region to replace, so renaming it changes that identity.
            @__ctrl.ID = "UpdatePanel1";

            #line default
            #line hidden
            #line 367 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 11814, 11047, false });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace after UpdatePanel1, before the hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 640 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 640 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n    ";

            #line default
            #line hidden
            #line 640 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 22861, 6, true });
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field carried in the form outside UpdatePanel1. Its value posts back with every
        /// submit, full or partial, but a value changed on the server during a partial postback
        /// does not reach the browser, because only the panel's markup is refreshed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnBackPageMnu() {

            System.Web.UI.WebControls.HiddenField @__ctrl;

            #line default
            #line hidden

            #line 641 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            #line 641 "..\..\Training\TrOnlineCon.aspx"
            this.@hdnBackPageMnu = @__ctrl;

            #line default
            #line hidden

            #line 641 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "hdnBackPageMnu";

            #line default
            #line hidden
            #line 641 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 22867, 54, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 642 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 642 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n    ";

            #line default
            #line hidden
            #line 642 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 22921, 6, true });
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field under the same rules as hdnBackPageMnu: it round-trips its value through
        /// the form and is reachable through the inherited hdnTrainingId field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnTrainingId() {

            System.Web.UI.WebControls.HiddenField @__ctrl;

            #line default
            #line hidden

            #line 643 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            #line 643 "..\..\Training\TrOnlineCon.aspx"
            this.@hdnTrainingId = @__ctrl;

            #line default
            #line hidden

            #line 643 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "hdnTrainingId";

            #line default
            #line hidden
            #line 643 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 22927, 53, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 644 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 644 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n    ";

            #line default
            #line hidden
            #line 644 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 22980, 6, true });
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field outside the panel, reachable through the inherited hdnVideoUrl field; like
        /// the others it starts with no value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnVideoUrl() {

            System.Web.UI.WebControls.HiddenField @__ctrl;

            #line default
            #line hidden

            #line 645 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            #line 645 "..\..\Training\TrOnlineCon.aspx"
            this.@hdnVideoUrl = @__ctrl;

            #line default
            #line hidden

            #line 645 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "hdnVideoUrl";

            #line default
            #line hidden
            #line 645 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 22986, 51, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 646 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 646 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n    ";

            #line default
            #line hidden
            #line 646 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 23037, 6, true });
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field outside the panel, reachable through the inherited hdnAgreeUrl field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnAgreeUrl() {

            System.Web.UI.WebControls.HiddenField @__ctrl;

            #line default
            #line hidden

            #line 647 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            #line 647 "..\..\Training\TrOnlineCon.aspx"
            this.@hdnAgreeUrl = @__ctrl;

            #line default
            #line hidden

            #line 647 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "hdnAgreeUrl";

            #line default
            #line hidden
            #line 647 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 23043, 51, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 648 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 648 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n    ";

            #line default
            #line hidden
            #line 648 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 23094, 6, true });
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field outside the panel, reachable through the inherited hdnCalfrom field and
        /// named as it stands.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCalfrom() {

            System.Web.UI.WebControls.HiddenField @__ctrl;

            #line default
            #line hidden

            #line 649 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            #line 649 "..\..\Training\TrOnlineCon.aspx"
            this.@hdnCalfrom = @__ctrl;

            #line default
            #line hidden

            #line 649 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.ID = "hdnCalfrom";

            #line default
            #line hidden
            #line 649 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 23100, 50, false });
            return @__ctrl;
        }

        /// <summary>
        /// Final newline of the body content, the last child of the placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {

            System.Web.UI.LiteralControl @__ctrl;

            #line default
            #line hidden

            #line 650 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 650 "..\..\Training\TrOnlineCon.aspx"
                @__ctrl.Text = "\r\n";

            #line default
            #line hidden
            #line 650 "..\..\Training\TrOnlineCon.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 23150, 2, true });
            return @__ctrl;
        }

        /// <summary>
        /// Build method for the master's BodyContentPlaceHolder. It adds whitespace,
        /// ScriptManager1, the confirmation overlay with lblErrMsg2, lblConsentRemark and btnYes
        /// inside it, then UpdatePanel1 and five hidden fields, in that order; the master runs it
        /// when it instantiates the body template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            System.Web.UI.LiteralControl @__ctrl1;

            #line default
            #line hidden
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);

            System.Web.UI.ScriptManager @__ctrl2;

            #line default
            #line hidden
            // ScriptManager1 must come before UpdatePanel1 in this list, because the panel needs
            // the page's ScriptManager when it initialises and controls initialise in tree order;
            // if the order were reversed the panel would not find one.
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);

            System.Web.UI.LiteralControl @__ctrl3;

            #line default
            #line hidden
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);

            System.Web.UI.LiteralControl @__ctrl4;

            #line default
            #line hidden
            @__ctrl4 = this.@__BuildControl__control6();
            // control6 through control13, together with the three server controls between them,
            // form the overlay; the literals open elements that later literals close, so this
            // group must stay contiguous and in order.
            @__parser.AddParsedSubObject(@__ctrl4);

            System.Web.UI.LiteralControl @__ctrl5;

            #line default
            #line hidden
            @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);

            System.Web.UI.LiteralControl @__ctrl6;

            #line default
            #line hidden
            @__ctrl6 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl6);

            System.Web.UI.WebControls.Label @__ctrl7;

            #line default
            #line hidden
            // lblErrMsg2 lands in the first cell of the overlay table that control8 opened.
            @__ctrl7 = this.@__BuildControllblErrMsg2();
            @__parser.AddParsedSubObject(@__ctrl7);

            System.Web.UI.LiteralControl @__ctrl8;

            #line default
            #line hidden
            @__ctrl8 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl8);

            System.Web.UI.WebControls.Label @__ctrl9;

            #line default
            #line hidden
            @__ctrl9 = this.@__BuildControllblConsentRemark();
            @__parser.AddParsedSubObject(@__ctrl9);

            System.Web.UI.LiteralControl @__ctrl10;

            #line default
            #line hidden
            @__ctrl10 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl10);

            System.Web.UI.LiteralControl @__ctrl11;

            #line default
            #line hidden
            @__ctrl11 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl11);

            System.Web.UI.LiteralControl @__ctrl12;

            #line default
            #line hidden
            @__ctrl12 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl12);

            System.Web.UI.WebControls.Button @__ctrl13;

            #line default
            #line hidden
            @__ctrl13 = this.@__BuildControlbtnYes();
            // btnYes is added just before control13, whose markup holds btnNo, so the two buttons
            // render side by side in the same cell.
            @__parser.AddParsedSubObject(@__ctrl13);

            System.Web.UI.LiteralControl @__ctrl14;

            #line default
            #line hidden
            @__ctrl14 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl14);

            System.Web.UI.LiteralControl @__ctrl15;

            #line default
            #line hidden
            @__ctrl15 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl15);

            System.Web.UI.UpdatePanel @__ctrl16;

            #line default
            #line hidden
            // UpdatePanel1 follows the closed overlay, so the overlay and the details area are
            // siblings within the placeholder.
            @__ctrl16 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl16);

            System.Web.UI.LiteralControl @__ctrl17;

            #line default
            #line hidden
            @__ctrl17 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl17);

            System.Web.UI.WebControls.HiddenField @__ctrl18;

            #line default
            #line hidden
            @__ctrl18 = this.@__BuildControlhdnBackPageMnu();
            // The hidden fields come after the panel and outside it, each preceded by a whitespace
            // literal.
            @__parser.AddParsedSubObject(@__ctrl18);

            System.Web.UI.LiteralControl @__ctrl19;

            #line default
            #line hidden
            @__ctrl19 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl19);

            System.Web.UI.WebControls.HiddenField @__ctrl20;

            #line default
            #line hidden
            @__ctrl20 = this.@__BuildControlhdnTrainingId();
            @__parser.AddParsedSubObject(@__ctrl20);

            System.Web.UI.LiteralControl @__ctrl21;

            #line default
            #line hidden
            @__ctrl21 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl21);

            System.Web.UI.WebControls.HiddenField @__ctrl22;

            #line default
            #line hidden
            @__ctrl22 = this.@__BuildControlhdnVideoUrl();
            @__parser.AddParsedSubObject(@__ctrl22);

            System.Web.UI.LiteralControl @__ctrl23;

            #line default
            #line hidden
            @__ctrl23 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl23);

            System.Web.UI.WebControls.HiddenField @__ctrl24;

            #line default
            #line hidden
            @__ctrl24 = this.@__BuildControlhdnAgreeUrl();
            @__parser.AddParsedSubObject(@__ctrl24);

            System.Web.UI.LiteralControl @__ctrl25;

            #line default
            #line hidden
            @__ctrl25 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl25);

            System.Web.UI.WebControls.HiddenField @__ctrl26;

            #line default
            #line hidden
            @__ctrl26 = this.@__BuildControlhdnCalfrom();
            @__parser.AddParsedSubObject(@__ctrl26);

            System.Web.UI.LiteralControl @__ctrl27;

            #line default
            #line hidden
            @__ctrl27 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl27);
        }

        /// <summary>
        /// Configures the page itself and wires up its content templates. It receives the page as
        /// __ctrl and is called once per instance from FrameworkInitialize. The head and body
        /// controls are not built here but later, when the master page instantiates the templates
        /// registered below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(training_tronlinecon_aspx @__ctrl) {

            #line 1 "..\..\Training\TrOnlineCon.aspx"
            @__ctrl.Title = "";

            #line default
            #line hidden

            #line 1 "..\..\Training\TrOnlineCon.aspx"
            // Set during FrameworkInitialize because a page's MasterPageFile can only be changed
            // up to PreInit; the master's placeholders are matched to the names passed to
            // AddContentTemplate below.
            @__ctrl.MasterPageFile = "~/MasterPg.master";

            #line default
            #line hidden

            #line 1 "..\..\Training\TrOnlineCon.aspx"
            // Always makes the page encrypt its view state whether or not any control asks for it,
            // so the hidden view state field cannot be read from the rendered page.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;

            #line default
            #line hidden

            #line 1 "..\..\Training\TrOnlineCon.aspx"
            // After a postback the page restores the browser's scroll position, which keeps the
            // user near the remark box and buttons low in the details table after a full postback
            // such as btnYes.
            @__ctrl.MaintainScrollPositionOnPostBack = true;

            #line default
            #line hidden

            #line 1 "..\..\Training\TrOnlineCon.aspx"
            // Runs the page's culture hook before any content template is registered and before
            // any content control exists.
            this.@InitializeCulture();

            #line 1 "..\..\Training\TrOnlineCon.aspx"
            // Registers the head template under the name HeadContentPlaceHolder; the name must
            // match a ContentPlaceHolder ID in MasterPg.master, or the page fails when the master
            // is applied.
            this.@AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));

            #line 1 "..\..\Training\TrOnlineCon.aspx"
            // Registers the body template under BodyContentPlaceHolder with the same matching
            // rule; all visible page content, overlay and panel included, comes through this one
            // template.
            this.@AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 1 "..\..\Training\TrOnlineCon.aspx"
            // Whitespace literals added straight to the page outside any content template; a page
            // with a master may hold only whitespace like this outside its Content sections.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// Called by the page framework at the start of each request's lifecycle to build the
        /// control tree. The order is base setup, then the tree, then the cached file dependencies,
        /// then the request-validation mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();

            #line 1 "..\..\Training\TrOnlineCon.aspx"
            // Builds the page-level settings and content templates on this instance; the
            // placeholders' contents are created afterwards, when the master applies the
            // templates.
            this.@__BuildControlTree(this);

            #line default
            #line hidden

            #line 1 "..\..\Training\TrOnlineCon.aspx"
            // Passes the static list built by the first constructor call; every instance registers
            // the same object, so the ten paths are wrapped once per application domain, not once
            // per request.
            this.@AddWrappedFileDependencies(training_tronlinecon_aspx.@__fileDependencies);

            #line default
            #line hidden

            #line 1 "..\..\Training\TrOnlineCon.aspx"
            this.@ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;

            #line default
            #line hidden
        }
        /// <summary>
        /// Resolved once, when the class is first used, and shared by every instance. It is null
        /// whenever the tracing helper type is absent, which turns __PageInspector_SetTraceData
        /// into a no-op. Its place at the end of the class does not matter, since static field
        /// initialisers run before the field is first read.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Overrides Page.GetTypeHashCode with a fixed constant; the value is returned as is and
        /// nothing in this class computes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 61257554;
        }
        
        /// <summary>
        /// IHttpHandler entry point. The base implementation runs the whole page lifecycle for this
        /// request, which is where FrameworkInitialize builds the tree and control events such as
        /// btnYes_Click and btnColse_Click fire.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.@ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
