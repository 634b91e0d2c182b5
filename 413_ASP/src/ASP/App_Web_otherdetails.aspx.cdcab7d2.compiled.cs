/*
 * Builds and renders a page that lists documents and letters inside the site's master page, with a
 * file-upload popup, two data grids and two tabs. FrameworkInitialize calls __BuildControlTree,
 * which registers two content templates; when these templates run, nested builder methods each
 * create one control, set its properties and event handlers, store it in a page field where one
 * exists, and add it to its parent in the order the render delegates expect. Two static fields,
 * filled by the first constructor call, hold the string resource and the dependency list that
 * FrameworkInitialize then uses. Every builder reports its control to optional tracing helpers
 * loaded by reflection, and these helpers do nothing when the helper assembly cannot be found.
 */
namespace ASP {
    
    
    /// <summary>
    /// Page class that derives from OtherDetails. Every handler wired here (btnCancel_Click,
    /// lnkRemoveDoc_Click, GridView1_RowDataBound, TabContainer2_ActiveTabChanged and the rest) and
    /// every control field assigned here (GridView1, lblStatus, hdnMMID and so on) must exist on
    /// that base class, or this class will not build. It also implements IHttpHandler, so
    /// ProcessRequest is the entry point for each request.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class otherdetails_aspx : global::OtherDetails, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page type. It stays false until the first constructor
        /// call has filled both fields below, then stays true for the life of the application
        /// domain, so later instances skip reading the resource and rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the block returned by ReadStringResource. FrameworkInitialize hands it to
        /// SetStringResourcePointer, and after that every WriteUTF8ResourceString call in the two
        /// render methods copies text out of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the twelve paths listed in the constructor. It is built once and then
        /// added to each new instance in FrameworkInitialize through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs once per request, because each request gets a new page object. It sets per-instance
        /// values on every call, but fills the shared static fields only while __initialized is
        /// false. FrameworkInitialize, which runs later in the request, depends on those static
        /// fields being set here first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public otherdetails_aspx() {
            string[] dependencies;
            // Assigned on every instance, unlike the static fields below, because it is a property
            // of the page object and not of the type.
            this.AppRelativeVirtualPath = "~/OtherDetails.aspx";
            // Normally only the first constructed instance enters this block. The flag is set
            // last, after both shared fields have been given their values.
            if ((global::ASP.otherdetails_aspx.@__initialized == false)) {
                // ReadStringResource returns the page's embedded text block. The render methods
                // later index into it by byte offset, so its content and those offsets have to
                // stay in step.
                global::ASP.otherdetails_aspx.@__stringResource = this.ReadStringResource();
                // Twelve slots, one for each path assigned below. Adding a path means raising this
                // size as well, or the extra assignment throws IndexOutOfRangeException.
                dependencies = new string[12];
                // The list covers the page and its code file, the master page and its code file,
                // and four user controls, each with its markup and its code file: 2 + 2 + 4 × 2 =
                // 12 entries.
                dependencies[0] = "~/OtherDetails.aspx";
                dependencies[1] = "~/OtherDetails.aspx.cs";
                dependencies[2] = "~/UserControls/SpineLiteral.ascx";
                dependencies[3] = "~/UserControls/SpineLiteral.ascx.cs";
                dependencies[4] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[5] = "~/MasterPg.master";
                dependencies[6] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[7] = "~/MasterPg.master.cs";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // The base class turns the plain path array into the wrapped form that
                // AddWrappedFileDependencies takes in FrameworkInitialize.
                global::ASP.otherdetails_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.otherdetails_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 seconds is about 347 days
            // (30,000,000 / 86,400 ≈ 347.2). It is set through Server on every instance and so
            // applies to the current request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the first piece of head content: two page-transition meta tags and two script
        /// includes. The DataTables include has a ?v=1 query string on its URL. The literal is tied
        /// to this page through TemplateControl, reported to tracing, and then returned to
        /// __BuildControlHeaderContent, which adds it first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n\r\n    <script src='navbar_files/SpineLapp.js' type='text/javascript'></script>\r\n    <script src=\"navbar_files/DataTables/datatables.min.js?v=1\" type=\"text/javascript\"></script>\r\n    ");
            @__ctrl.TemplateControl = this;
            // Every trace call in this class uses a five-slot array. Slot 0 holds the control or
            // writer. Slot 1 stays null in SetTraceData calls and holds the page path only in
            // render-time calls. Slots 2 to 4 are passed through to the helper unchanged.
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 776;
            parameters[3] = 329;
            // In this class the last slot is true for plain literal text and false for server
            // controls and code expressions. That holds for every SetTraceData and
            // BeginRenderTracing call.
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Finds the tracing helper type by its assembly-qualified name. Both flags are false
        /// (throwOnError and ignoreCase), so a missing assembly gives null rather than an
        /// exception. It then returns the public method named helperName, which is also null if no
        /// method has that name. It is called only by the three static field initializers at the
        /// end of the class, so each lookup happens once per type.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type helperType;
            helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.Vis" +
                    "ualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKey" +
                    "Token=b03f5f7f11d50a3a", false, false);
            // When the type is absent, the method returns null. That null turns all three tracing
            // wrappers below into no-ops, and the page renders the same either way.
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Calls the helper as a static method, with a null target and the array as its argument
        /// list. When the helper could not be loaded, the call is skipped. Every builder method
        /// passes its freshly created control through here just before returning it.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.otherdetails_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.otherdetails_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Same guard pattern, used at the start of each rendered block. The render methods always
        /// pair it with EndRenderTracing around exactly one write or one chunk copy.
        /// </summary>
        private void @__PageInspector_BeginRenderTracing(object[] parameters) {
            if ((global::ASP.otherdetails_aspx.@__PageInspector_BeginRenderTracingMethod != null)) {
                global::ASP.otherdetails_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Receives a one-element array that holds only the writer. It closes the block opened by
        /// the most recent BeginRenderTracing, and child controls are rendered only after this
        /// call, outside the traced span.
        /// </summary>
        private void @__PageInspector_EndRenderTracing(object[] parameters) {
            if ((global::ASP.otherdetails_aspx.@__PageInspector_EndRenderTracingMethod != null)) {
                global::ASP.otherdetails_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Whitespace-only head literal (a line break plus indentation). control4 and control5
        /// below have the same content and differ only in the numbers passed to tracing. Their
        /// place in the head comes only from the order in which __BuildControlHeaderContent adds
        /// them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1192;
            parameters[3] = 6;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second of the three identical whitespace literals. It is added between control3 and
        /// control5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1281;
            parameters[3] = 6;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third whitespace literal, added just before the large style-and-script block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1384;
            parameters[3] = 6;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head block that holds the page CSS (hover preview box, modal background and
        /// popup, link style) and the client script. uploadError, uploadComplete and Uploading are
        /// the names that fileuploadctrl registers as client callbacks. The .tblGrid and .tblGrid1
        /// selectors in dataTableinit match the CssClass values of GridView1 and GridView2.
        /// Renaming either side breaks the link silently, because these are plain strings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            // In uploadComplete, the extension is the text from the last dot onward, lower-cased:
            // 'Report.PDF' gives '.pdf', which is in the allow list, so bvalid stays true and
            // #lblStatus is cleared. 'notes' has no dot, lastIndexOf returns -1, and the file is
            // rejected at once. With hdnAllowZip set to 'Y', 'a.zip' skips the list check. With
            // 'N', the same file fails the list check and then the zip check, so two error
            // messages appear. Any other value behaves like 'N' but shows only the first message.
            // .fupLoader is hidden in every case.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        .custPreview {\r\n            font-size: 12px;\r\n            font-style: italic;\r\n            border-bottom: 1px dashed;\r\n            color: #ea9844;\r\n            margin-top: -6%;\r\n            margin-left: 1%;\r\n            font-weight: bold;\r\n        }\r\n\r\n        .modalBackground {\r\n            background-color: Gray;\r\n            filter: alpha(opacity=70);\r\n            opacity: 0.7;\r\n        }\r\n\r\n        .modalPopup {\r\n            background-color: #ffffdd;\r\n            border-width: 3px;\r\n            border-style: solid;\r\n            border-color: Gray;\r\n            padding: 3px;\r\n            width: 250px;\r\n        }\r\n\r\n        .linkStyle {\r\n            color: rgb(70, 88, 182);\r\n            font-weight: bold;\r\n        }\r\n\r\n            .linkStyle:hover {\r\n                color: rgb(70, 88, 182);\r\n            }\r\n        /* pdf preview */\r\n        .box1 {\r\n            position: relative; /*display: inline-block;*/\r\n            border-bottom: 1px dotted black;\r\n        }\r\n\r\n        .boxFrame {\r\n            display: none;\r\n            background-color: #555;\r\n            color: #fff;\r\n            text-align: center;\r\n            padding: 5px;\r\n            border-radius: 6px;\r\n            position: absolute;\r\n            z-index: 1;\r\n            top: 8px;\r\n            left: 0px;\r\n            right: 100%;\r\n            opacity: 1;\r\n            transition: opacity 1s;\r\n        }\r\n\r\n        .box1:hover .boxFrame::after {\r\n            content: '';\r\n            position: absolute;\r\n            top: 10%;\r\n            left: 100%;\r\n            margin-top: -5px;\r\n            border-width: 5px;\r\n            border-style: solid;\r\n            border-color: transparent transparent transparent black;\r\n        }\r\n\r\n        .box1:hover .boxFrame {\r\n            display: block;\r\n            opacity: 1;\r\n        }\r\n    </style>\r\n    <script type=\"text/javascript\">\r\n\r\n\r\n        function uploadError(sender, args) {\r\n            //addToClientTable(args.get_fileName(), \"<span style='color:red;'>\" + args.get_errorMessage() + \"</span>\");\r\n        }\r\n        function uploadComplete(sender, args) {\r\n            var bvalid = true;\r\n            //if (parseInt(args.get_length()) > 2097152) {\r\n            //    //commented to add toaster on 06/11/2020 by Arjun for PMS Task 258\r\n            //   // $('#lblStatus').text('File size must be less than 2 MB.Please ReUpload with proper size.');\r\n            //    messageMgr.ShowError('* File size must be less than 2 MB.Please ReUpload with proper size.');\r\n            //    bvalid &= false;\r\n            //}\r\n            var filenm = args.get_fileName();\r\n            var pointIndex = filenm.toString().lastIndexOf('.');\r\n            if (pointIndex == -1) {\r\n                //commented to add toaster on 06/11/2020 by Arjun for PMS Task 258\r\n                //$('#lblStatus').text('Please Upload File with proper extension');\r\n                messageMgr.ShowError('Please Upload File with proper extension');\r\n                bvalid &= false;\r\n            }\r\n            else {\r\n                var extn = filenm.substr(pointIndex, filenm.length).toLowerCase();\r\n                var allowzip = $('#ctl00_BodyContentPlaceHolder_hdnAllowZip').val();\r\n                //Commented and Changed on 17-April-2024 For Pms Bugs ID:6839\r\n                // Extra file extension[After .php] added by kiran on 13-May-2016\r\n                //if (extn == '.htm' || extn == '.html' || extn == '.aspx' || extn == '.js' || extn == '.xml' ||\r\n                //    extn == '.asp' || extn == '.dll' || extn == '.exe' || extn == '.vb' || extn == '.cs' ||\r\n                //    extn == '.config' || extn == '.php' || extn == '.bat' || extn == '.msi'\r\n                //    || extn == '.py' || extn == '.svg') {//Added New extn '.svg' on 07-Feb-2024 For  sch plus Task ID:7080\r\n                //    //commented to add toaster on 06/11/2020 by Arjun for PMS Task 258\r\n                //    // $('#lblStatus').text('File with extension ' + extn + ' is not allowed to upload');\r\n                //    messageMgr.ShowError('File with extension ' + extn + ' is not allowed to upload');\r\n                //    bvalid &= false;\r\n                //}\r\n                if (allowzip == 'Y' && (extn == '.zip' || extn == '.rar')) {\r\n\r\n                } else {\r\n                    var allowextn = '.txt,.pdf,.doc,.png,.jpg,.jpeg,.docx,.xls,.xlsx';\r\n                    if (!allowextn.includes(extn)) {\r\n                        messageMgr.ShowError('Invalid File format. only .txt, .pdf, .doc, .png, .jpg, .jpeg, .docx, .xls, .xlsx extensions are allowed.');\r\n                        bvalid &= false;\r\n                    }\r\n                }\r\n                //End\r\n                if (allowzip == 'N') {\r\n                    if (extn == '.zip' || extn == '.rar') {\r\n                        //commented to add toaster on 06/11/2020 by Arjun for PMS Task 258\r\n                        // $('#lblStatus').text('File with extension ' + extn + ' is not allowed to upload');\r\n                        messageMgr.ShowError('File with extension ' + extn + ' is not allowed to upload');\r\n                        bvalid &= false;\r\n                    }\r\n                }\r\n            }\r\n            if (!bvalid) {\r\n                $('#ctl00_BodyContentPlaceHolder_fileuploadctrl_ctl02').css('background-color', 'red');\r\n            }\r\n            else {\r\n                $('#lblStatus').text('');\r\n            }\r\n\r\n            //---- Added By Rohan 06-Dec-2019 (Tsk-Id 1308)   \r\n            $('.fupLoader').hide();\r\n        }\r\n\r\n\r\n        //---- Added By Rohan 06-Dec-2019 (Tsk-Id 1308)   \r\n        function Uploading() {\r\n            $('.fupLoader').show();\r\n        }\r\n\r\n        //Added By Rohan  27-Mar-2019 (Tsk-Id 530) For PDF PopOver\r\n        $(document).ready(function () {\r\n            //---- Commented and Changed By Rohan 13-May-2021 (Tsk-Id 820)\r\n            //PdfPreviewManager.Base64ToBlob();\r\n            //ShowDoc();\r\n            PdfPreviewManager.CreatePopover();\r\n\r\n        });\r\n        //function HidePopOver() {\r\n        //    console.log(this);\r\n        //    $('.message1').popover('hide');\r\n        //}\r\n\r\n\r\n        function ShowPopover(e) {\r\n            //---- Commented and Changed By Rohan 05-May-2021 (Tsk-Id 802)  \r\n            //var _this = e;\r\n            //$(_this).parent().popover('show');\r\n            //PdfPreviewManager.getBase64Data(e);\r\n        }\r\n\r\n        //function ShowDoc() {\r\n        //    var containerWidth = 1000;\r\n        //    $(\"[data-toggle=popover]\").each(function (i, obj) {\r\n        //        $(this).popover({\r\n        //            html: true,\r\n        //            trigger: 'manual',\r\n        //            placement: 'right',\r\n        //            content: function () {\r\n        //                var id = $(this).attr('id')\r\n        //                return $(this).find('.boxFrame').html();\r\n        //            }\r\n        //        }).on(\"show.bs.popover\", function () {\r\n        //            $('.custObject').width(containerWidth - 130);\r\n        //            $(this).data(\"bs.popover\").tip().css(\"max-width\", containerWidth - 100 + \"px\");\r\n        //        })\r\n        //    });\r\n        //}\r\n\r\n        // Convert Grid To DataTable\r\n        function dataTableinit() {\r\n\r\n            //DataTableConfig.noDatatable = true;\r\n            $('.tblGrid').applyDataTable(); // mandatory\r\n            $('.tblGrid1').applyDataTable();\r\n        }\r\n    </script>\r\n");
            // The script reaches hdnAllowZip and the upload control's inner element through fixed
            // ids that start with ctl00_BodyContentPlaceHolder_. Moving those controls into
            // another naming container, or renaming the placeholder, changes the ids the page
            // produces and leaves the script reading nothing.
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1484;
            parameters[3] = 7491;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the HeadContentPlaceHolder content with the five head literals. The framework
        /// calls this method through the CompiledTemplateBuilder registered in __BuildControlTree.
        /// Each literal goes in through IParserAccessor.AddParsedSubObject, so the order of these
        /// calls is the order in which the pieces appear in the head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl6);
        }
        
        /// <summary>
        /// Creates the ScriptManager that the UpdatePanels and toolkit controls further down need
        /// on the page. __BuildControlBodyContent adds it as the body's first child, and
        /// __RenderBodyContent renders it as Controls[0]. The control is also stored in the
        /// ScriptManager1 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 9103;
            parameters[3] = 84;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening markup for the outer 750px table and its first cell, which holds Label1. The
        /// matching closing tags are spread over later literals (control9 closes the first row,
        /// control98 closes the table). These strings form valid HTML only together, in the order
        /// __BuildControl__control7 adds them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n                    <tr>\r\n                        <td class=\"SpineTD\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 9278;
            parameters[3] = 196;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label1 shows a fixed caption. ApplyStyleSheetSkin applies any skin from the page's
        /// style-sheet theme before the ID and Text are set, so the values set here win over a
        /// skin's values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Attach document";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 9474;
            parameters[3] = 73;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption row and opens a 20px row whose cell holds lblMsg and lblErrMsg, one
        /// after the other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr style=\"height: 20px\">\r\n                        <td class=\"padTop10\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 9547;
            parameters[3] = 182;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label that starts with 'Details not available.' in a fixed RGB foreground
        /// colour. Any other text it shows has to be set by page code through the lblMsg field
        /// after this builder has run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            @__ctrl.Text = "Details not available.";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 9729;
            parameters[3] = 100;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between lblMsg and lblErrMsg inside the same table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 9829;
            parameters[3] = 30;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Red error label with no initial text, so it renders empty until page code assigns Text
        /// through lblErrMsg.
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
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 9859;
            parameters[3] = 69;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the cell that holds TabContainer2, which is added right
        /// after this literal in __BuildControl__control7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 9928;
            parameters[3] = 144;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside TabContainer2, added before TabPanel3 as the container's first
        /// parsed child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10261;
            parameters[3] = 34;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text shown in TabPanel3's header. It is wrapped in a literal so the header template can
        /// add it as a child control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        My Documents\r\n                                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10439;
            parameters[3] = 92;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body for TabPanel3. It runs whenever the tab panel instantiates its
        /// header, adding the 'My Documents' literal each time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control14();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Whitespace at the start of TabPanel3's content, ahead of updatePanel2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10603;
            parameters[3] = 42;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the inner 750px table inside updatePanel2's template. Its first cell holds
        /// pnlUpload, and control19 closes that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10758;
            parameters[3] = 308;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption 'Upload File' at the top of the popup. It is pnlUpload's first child, so
        /// __RenderpnlUpload draws it as Controls[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Upload File";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 11786;
            parameters[3] = 69;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the asynchronous upload control and stores it in fileuploadctrl. The three client
        /// callbacks are given only by name, so they must match the function names defined in the
        /// head script. Server-side completion and error are raised as UploadedComplete and
        /// UploadedFileError, which go to the base class's AsyncFileUpload1_ handlers. As
        /// pnlUpload's second child, it renders as Controls[1].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.AsyncFileUpload @__BuildControlfileuploadctrl() {
            AjaxControlToolkit.AsyncFileUpload @__ctrl;
            @__ctrl = new AjaxControlToolkit.AsyncFileUpload();
            this.fileuploadctrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fileuploadctrl";
            @__ctrl.OnClientUploadError = "uploadError";
            @__ctrl.OnClientUploadComplete = "uploadComplete";
            @__ctrl.OnClientUploadStarted = "Uploading";
            // Both server events use EventHandler<AsyncFileUploadEventArgs>, so the handlers
            // receive the upload details in the event arguments rather than by reading the
            // control.
            @__ctrl.UploadedComplete += new System.EventHandler<AjaxControlToolkit.AsyncFileUploadEventArgs>(this.AsyncFileUpload1_UploadedComplete);
            @__ctrl.UploadedFileError += new System.EventHandler<AjaxControlToolkit.AsyncFileUploadEventArgs>(this.AsyncFileUpload1_UploadedFileError);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 12090;
            parameters[3] = 440;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Size hint label. Its text ends in 'less than ' because __RenderpnlUpload writes a
        /// whitespace literal and then Session["FileUploadSize"] right after this label
        /// (Controls[2]). With a session value of '5 MB', the reader sees '* File size must be less
        /// than' followed by '5 MB'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "* File size must be less than ";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13082;
            parameters[3] = 88;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status label that uses a static client id, so its rendered id is exactly 'lblStatus'.
        /// The head script clears it with $('#lblStatus') after a valid upload. It starts as a
        /// single non-breaking space in bold and renders as Controls[3].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStatus";
            @__ctrl.Text = "\u00A0";
            @__ctrl.Font.Bold = true;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13689;
            parameters[3] = 106;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// 'Close' button whose Click goes to btnCancel_Click. It is also registered by ID as an
        /// AsyncPostBackTrigger of updatePanel2 (control68), so its click posts back asynchronously
        /// and updatePanel2 is refreshed. It renders as Controls[4] of pnlUpload.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Close";
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 14723;
            parameters[3] = 83;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field with a static id, so the body script's $('#hdnMMID').val(...) writes to it
        /// before clicking Button1. Its value is posted back with the form and can be read through
        /// hdnMMID. It renders last, as Controls[5].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnMMID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnMMID = @__ctrl;
            @__ctrl.ID = "hdnMMID";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 14884;
            parameters[3] = 69;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the popup panel that ModalPopupExtender1 shows. The inline display:none keeps it
        /// hidden until then. Its CssClass names the modalPopup rule in the head CSS, and its width
        /// is fixed at 500px. The six children are added in a fixed order, and a render delegate
        /// takes over how they are drawn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlUpload() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlUpload = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlUpload";
            @__ctrl.CssClass = "modalPopup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            AjaxControlToolkit.AsyncFileUpload @__ctrl3 = this.@__BuildControlfileuploadctrl();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblStatus();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Button @__ctrl6 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.HiddenField @__ctrl7 = this.@__BuildControlhdnMMID();
            @__parser.AddParsedSubObject(@__ctrl7);
            // With a render delegate set, __RenderpnlUpload writes the panel's content, not the
            // default child-by-child rendering. That is how the table markup and the session value
            // get placed between the children.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderpnlUpload));
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 11066;
            parameters[3] = 4644;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes pnlUpload's content by mixing resource chunks and inline strings with children
        /// rendered by index: 0 Label4, 1 fileuploadctrl, 2 Label3, 3 lblStatus, 4 btnCancel, 5
        /// hdnMMID. These indices follow the add order in __BuildControl pnlUpload, so inserting or
        /// reordering a child there shifts every index here and draws the wrong control in each
        /// slot.
        /// </summary>
        private void @__RenderpnlUpload(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            object[] parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/OtherDetails.aspx";
            parameters[2] = 11230;
            parameters[3] = 556;
            parameters[4] = true;
            this.@__PageInspector_BeginRenderTracing(parameters);
            // Copies 556 bytes from offset 0 of the shared resource. The chunks are contiguous:
            // 0+556=556, 556+552=1108, 1108+406=1514, 1514+637=2151, 2151+745=2896, and the body's
            // chunk in __RenderBodyContent starts at 2896. Each chunk begins where the previous
            // one ends.
            this.WriteUTF8ResourceString(@__w, 0, 556, true);
            parameters = new object[1];
            parameters[0] = @__w;
            this.@__PageInspector_EndRenderTracing(parameters);
            parameterContainer.Controls[0].RenderControl(@__w);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/OtherDetails.aspx";
            parameters[2] = 11855;
            parameters[3] = 235;
            parameters[4] = true;
            this.@__PageInspector_BeginRenderTracing(parameters);
            // Inline markup between the caption label and the upload control. It closes one table
            // cell and opens the next, so the two controls sit side by side.
            @__w.Write("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            parameters = new object[1];
            parameters[0] = @__w;
            this.@__PageInspector_EndRenderTracing(parameters);
            parameterContainer.Controls[1].RenderControl(@__w);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/OtherDetails.aspx";
            parameters[2] = 12530;
            parameters[3] = 552;
            parameters[4] = true;
            this.@__PageInspector_BeginRenderTracing(parameters);
            // Second resource chunk, bytes 556 to 1108, written between the upload control and the
            // size hint label.
            this.WriteUTF8ResourceString(@__w, 556, 552, true);
            parameters = new object[1];
            parameters[0] = @__w;
            this.@__PageInspector_EndRenderTracing(parameters);
            parameterContainer.Controls[2].RenderControl(@__w);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/OtherDetails.aspx";
            parameters[2] = 13170;
            parameters[3] = 82;
            parameters[4] = true;
            this.@__PageInspector_BeginRenderTracing(parameters);
            @__w.Write("\r\n                                                                                ");
            parameters = new object[1];
            parameters[0] = @__w;
            this.@__PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/OtherDetails.aspx";
            parameters[2] = 13252;
            parameters[3] = 31;
            parameters[4] = false;
            this.@__PageInspector_BeginRenderTracing(parameters);
            // Writes the session's FileUploadSize entry straight into the output at render time.
            // The shown limit therefore follows whatever value is in the user's session, and this
            // line does not check it or change it.
            @__w.Write(this.Session["FileUploadSize"]);
            parameters = new object[1];
            parameters[0] = @__w;
            this.@__PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/OtherDetails.aspx";
            parameters[2] = 13283;
            parameters[3] = 406;
            parameters[4] = true;
            this.@__PageInspector_BeginRenderTracing(parameters);
            // Third resource chunk, bytes 1108 to 1514, which comes right after the session value
            // and before lblStatus.
            this.WriteUTF8ResourceString(@__w, 1108, 406, true);
            parameters = new object[1];
            parameters[0] = @__w;
            this.@__PageInspector_EndRenderTracing(parameters);
            parameterContainer.Controls[3].RenderControl(@__w);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/OtherDetails.aspx";
            parameters[2] = 13795;
            parameters[3] = 637;
            parameters[4] = true;
            this.@__PageInspector_BeginRenderTracing(parameters);
            // Fourth chunk, bytes 1514 to 2151, followed by an inline whitespace string and then
            // btnCancel.
            this.WriteUTF8ResourceString(@__w, 1514, 637, true);
            parameters = new object[1];
            parameters[0] = @__w;
            this.@__PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/OtherDetails.aspx";
            parameters[2] = 14645;
            parameters[3] = 78;
            parameters[4] = true;
            this.@__PageInspector_BeginRenderTracing(parameters);
            @__w.Write("\r\n                                                                            ");
            parameters = new object[1];
            parameters[0] = @__w;
            this.@__PageInspector_EndRenderTracing(parameters);
            parameterContainer.Controls[4].RenderControl(@__w);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/OtherDetails.aspx";
            parameters[2] = 14806;
            parameters[3] = 78;
            parameters[4] = true;
            this.@__PageInspector_BeginRenderTracing(parameters);
            @__w.Write("\r\n                                                                            ");
            parameters = new object[1];
            parameters[0] = @__w;
            this.@__PageInspector_EndRenderTracing(parameters);
            // hdnMMID is drawn last, inside the popup, and the closing chunk (bytes 2151 to 2896)
            // ends the panel's markup.
            parameterContainer.Controls[5].RenderControl(@__w);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/OtherDetails.aspx";
            parameters[2] = 14953;
            parameters[3] = 745;
            parameters[4] = true;
            this.@__PageInspector_BeginRenderTracing(parameters);
            this.WriteUTF8ResourceString(@__w, 2151, 745, true);
            parameters = new object[1];
            parameters[0] = @__w;
            this.@__PageInspector_EndRenderTracing(parameters);
        }
        
        /// <summary>
        /// Closes the popup row, adds a 20px spacer row, and opens the cell for
        /// lblIsDirectoryExists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr style=\"height: 20px\">\r\n                                                        <td></td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 15710;
            parameters[3] = 509;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Red label with empty text. It shows only what page code assigns through
        /// lblIsDirectoryExists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblIsDirectoryExists() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblIsDirectoryExists = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblIsDirectoryExists";
            @__ctrl.Text = "";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16219;
            parameters[3] = 88;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between lblIsDirectoryExists and pnlGridView in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16307;
            parameters[3] = 62;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens three nested divs with the container-table100, wrap-table100 and table100 classes
        /// around GridView1. control59 closes them in reverse order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <div class=\"container-table100\">\r\n                                                                    <div class=\"wrap-table100\">\r\n                                                                        <div class=\"table100 ver1 m-b-110\">\r\n                                                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16434;
            parameters[3] = 382;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the header cell of GridView1's first column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 17883;
            parameters[3] = 94;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label 'Download' for GridView1's first column. No page field holds it, so code
        /// that needs it has to find it by ID inside the header row. The ApplyStyleSheetSkin call
        /// comes before the ID and Text are set, as in the other labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control26() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Download";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 17977;
            parameters[3] = 66;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the first column's header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18043;
            parameters[3] = 90;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body for GridView1's first column: whitespace, the Download label,
        /// whitespace. The grid runs it once, when it creates its header row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control25();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Leading whitespace in each data cell of the first column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18254;
            parameters[3] = 94;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row link with empty NavigateUrl and the text 'Document'. Each data row gets its own
        /// instance, so any link target for a row has to be set on that row's copy, found by ID
        /// within the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control30() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HyperLink1";
            @__ctrl.NavigateUrl = "";
            @__ctrl.Text = "Document";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18348;
            parameters[3] = 93;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the row's link and its preview literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18441;
            parameters[3] = 94;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with no text, so it renders nothing until page code gives it text for a given
        /// row. Like HyperLink1, it exists once per data row and is found by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control32() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrlPreview";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18535;
            parameters[3] = 59;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in each first-column data cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18594;
            parameters[3] = 90;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for GridView1's first column. Because it is an ItemTemplate, it runs
        /// once per data row and gives each row its own link and preview literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control29();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.HyperLink @__ctrl3 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Literal @__ctrl5 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl6);
        }
        
        /// <summary>
        /// Fixes the first column's item cells at 50px wide. The header cell gets no width from
        /// this style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// First column definition. The header comes from control24, the per-row content from
        /// control28, and the 50px item width from control34. The bindable builder gets null as its
        /// value-extraction method, so two-way binding reads nothing back from these controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control23() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control24));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control28), null);
            this.@__BuildControl__control34(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the header cell of GridView1's second column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 19132;
            parameters[3] = 94;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label 'Upload File' for the second column. It is a per-header instance with no
        /// page field, like the Download label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control38() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Upload File";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 19226;
            parameters[3] = 69;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the second column's header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 19295;
            parameters[3] = 90;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body for the second column: whitespace, label, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control37();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Leading whitespace in each second-column data cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 19506;
            parameters[3] = 94;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row 'Upload' link with CssClass 'link' and empty NavigateUrl. Each data row gets its
        /// own copy, so any row-specific href has to be set on that copy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control42() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "uploadLink";
            @__ctrl.CssClass = "link";
            @__ctrl.NavigateUrl = "";
            @__ctrl.Text = "Upload";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 19600;
            parameters[3] = 107;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in each second-column data cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 19707;
            parameters[3] = 90;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for the second column. It runs once per data row and adds the Upload
        /// link between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control41();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.HyperLink @__ctrl3 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Same 50px item width as the first column, applied to the second column's data cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Second column definition: Upload File header, per-row Upload link, 50px item width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control35() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control36));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control40), null);
            this.@__BuildControl__control44(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain header text 'Remove Attachment' for the third column. It is added as a literal, so
        /// no label control exists in that header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            Remove Attachment\r\n                                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 20245;
            parameters[3] = 201;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body for the third column, which adds just the text literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control47();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Leading whitespace in each third-column data cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 20567;
            parameters[3] = 94;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text 'Remove', added as the LinkButton's parsed child so that it becomes the link's
        /// visible content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Remove");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 20739;
            parameters[3] = 6;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row LinkButton whose Click goes to lnkRemoveDoc_Click. Every row's copy wires the
        /// same handler, so the handler has to use the sender (and its containing row) to tell
        /// which row was clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control50() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkRemoveDoc";
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control51();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.Click += new System.EventHandler(this.lnkRemoveDoc_Click);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 20661;
            parameters[3] = 101;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in each third-column data cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 20762;
            parameters[3] = 90;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for the third column. It runs once per data row and places
        /// lnkRemoveDoc between whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control49();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.LinkButton @__ctrl3 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Third column definition. Unlike the first two, it applies no ItemStyle, so its width is
        /// left to the table layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control45() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control46));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control48), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds GridView1's three template columns in display order: document link, upload link,
        /// remove link. Code that reaches cells by index depends on this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl2 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TemplateField @__ctrl3 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TemplateField @__ctrl4 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Footer style for GridView1: white background and a fixed RGB text colour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control53(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        /// <summary>
        /// Alternating-row style: white background only, so alternate rows differ from normal rows
        /// only by whatever the tablerow class sets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control54(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Normal data rows get the tablerow CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control55(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// The selected row gets SpineSelectorRowstyle, which shows up after the
        /// SelectedIndexChanged flow marks a row as selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control56(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager style: white background, fixed text colour, left-aligned. It matters only when a
        /// pager row is rendered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control57(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Header row style: SpineTDLight class, bold white text, 25px tall.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control58(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds GridView1 and stores it in its field. The grid binds through DataSourceID
        /// 'SqlDataSource1', which is looked up by ID when the grid binds, not here. That is why
        /// the data source can be added later in the same template. CssClass tblGrid is what
        /// dataTableinit selects. The columns and the six styles are filled by the helper methods,
        /// then the three events are wired.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 8;
            @__ctrl.DataSourceID = "SqlDataSource1";
            // AllowPaging is not assigned in this class, so this page size of 31 rows takes effect
            // only if page code turns paging on.
            @__ctrl.PageSize = 31;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; white-space: nowrap; border-top: #cccccc 1px solid" +
                    "; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid;float: inline" +
                    "-start;");
            this.@__BuildControl__control22(@__ctrl.Columns);
            this.@__BuildControl__control53(@__ctrl.FooterStyle);
            this.@__BuildControl__control54(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control55(@__ctrl.RowStyle);
            this.@__BuildControl__control56(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control57(@__ctrl.PagerStyle);
            this.@__BuildControl__control58(@__ctrl.HeaderStyle);
            // DataBound fires once after all rows are bound, RowDataBound once per row (header,
            // data and footer rows alike), and SelectedIndexChanged after a select command changes
            // the selected row.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16816;
            parameters[3] = 5176;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three wrapper divs opened by control21.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </div>\r\n                                                                    </div>\r\n                                                                </div>\r\n                                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 21992;
            parameters[3] = 290;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel around GridView1 with the gridwidth1 CSS class. It has no render delegate, so its
        /// three children (open divs, grid, close divs) render in the order they are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlGridView() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlGridView = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlGridView";
            @__ctrl.CssClass = "gridwidth1";
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control21();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.GridView @__ctrl3 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl4);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16369;
            parameters[3] = 5925;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the grid row, adds a row holding only a non-breaking space, and opens the cell
        /// for the data source and hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>&nbsp;\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 22294;
            parameters[3] = 552;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source that GridView1 finds by ID. Only the ID and the template owner are assigned
        /// in this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 22846;
            parameters[3] = 74;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between SqlDataSource1 and hdnEmpCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 22920;
            parameters[3] = 62;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field without a static client id. Its value is carried across postbacks, and the
        /// base class reads or writes it through hdnEmpCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpCode";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 22982;
            parameters[3] = 50;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hdnEmpCode and hdnAllowZip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 23032;
            parameters[3] = 62;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field the head script reads through its fixed client id and compares with 'Y' and
        /// 'N' to decide whether .zip and .rar uploads are allowed. Whatever value page code stores
        /// here drives that check on the next upload.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnAllowZip() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnAllowZip = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnAllowZip";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 23094;
            parameters[3] = 51;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hdnAllowZip and hdnCustDocname.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 23145;
            parameters[3] = 62;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that the body script first clears and then fills with the .custDocName text
        /// found two parents up from the clicked element. Its id is written into the script from
        /// ClientID at render time, so it needs no static id, unlike hdnMMID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCustDocname() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCustDocname = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCustDocname";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 23207;
            parameters[3] = 54;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last cell, its row and the inner table opened by control18.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 23261;
            parameters[3] = 230;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden button with a static id of 'Button1' and display:none. It wires no Click handler.
        /// It serves as ModalPopupExtender1's target, so the body script's
        /// $('#Button1').trigger('click') is what opens the upload popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button1";
            @__ctrl.Text = "Button";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 23491;
            parameters[3] = 100;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between Button1 and ModalPopupExtender1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 23591;
            parameters[3] = 50;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Links Button1 to pnlUpload. Both are named by server ID and resolved when the extender
        /// runs, so renaming either control means updating these strings. The modalBackground class
        /// it puts on the overlay is defined in the head CSS.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ModalPopupExtender @__BuildControlModalPopupExtender1() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.ModalPopupExtender1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ModalPopupExtender1";
            @__ctrl.TargetControlID = "Button1";
            @__ctrl.PopupControlID = "pnlUpload";
            @__ctrl.BackgroundCssClass = "modalBackground";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 23641;
            parameters[3] = 282;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace at the end of updatePanel2's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 23923;
            parameters[3] = 46;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of updatePanel2. Its order gives the page layout: inner table,
        /// pnlUpload, spacer, lblIsDirectoryExists, pnlGridView, SqlDataSource1, three hidden
        /// fields, Button1, ModalPopupExtender1. Because it is a template, fields such as GridView1
        /// and pnlUpload stay null until the UpdatePanel instantiates it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control18();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Panel @__ctrl3 = this.@__BuildControlpnlUpload();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblIsDirectoryExists();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Panel @__ctrl7 = this.@__BuildControlpnlGridView();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.SqlDataSource @__ctrl9 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.HiddenField @__ctrl11 = this.@__BuildControlhdnEmpCode();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.HiddenField @__ctrl13 = this.@__BuildControlhdnAllowZip();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.HiddenField @__ctrl15 = this.@__BuildControlhdnCustDocname();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Button @__ctrl17 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl18);
            AjaxControlToolkit.ModalPopupExtender @__ctrl19 = this.@__BuildControlModalPopupExtender1();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl20);
        }
        
        /// <summary>
        /// Trigger that names btnCancel by server ID. The UpdatePanel resolves it to the button
        /// inside pnlUpload.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger @__BuildControl__control68() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnCancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single btnCancel trigger to updatePanel2's Triggers collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control67(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.AsyncPostBackTrigger @__ctrl2 = this.@__BuildControl__control68();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Inner UpdatePanel inside TabPanel3. Its content comes from control17 and its trigger
        /// list from control67. It is stored in updatePanel2 so that page code can reach it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupdatePanel2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.updatePanel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control17));
            @__ctrl.ID = "updatePanel2";
            this.@__BuildControl__control67(@__ctrl.Triggers);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10645;
            parameters[3] = 13615;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after updatePanel2 inside TabPanel3's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 24260;
            parameters[3] = 38;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template body for TabPanel3: whitespace, updatePanel2, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control16();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.UpdatePanel @__ctrl3 = this.@__BuildControlupdatePanel2();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// First tab. It has both a HeaderText of 'Available to Assign' and a header template
        /// holding 'My Documents'; its content is the upload area and GridView1. TabIndex is 0, and
        /// ApplyStyleSheetSkin runs before the templates and text are assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel @__BuildControlTabPanel3() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabPanel3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15));
            @__ctrl.HeaderText = "Available to Assign";
            @__ctrl.ID = "TabPanel3";
            @__ctrl.TabIndex = ((short)(0));
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10295;
            parameters[3] = 14070;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two tab panels inside TabContainer2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 24365;
            parameters[3] = 34;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width table inside the My Letters tab. Its single cell holds Label5 and
        /// Panel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <table width=\"100%\">\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 24543;
            parameters[3] = 220;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Red label with empty text, shown above the letters grid. It displays only what page code
        /// sets through Label5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 24763;
            parameters[3] = 74;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between Label5 and Panel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 24837;
            parameters[3] = 54;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the same three wrapper divs around GridView2 that control21 opens around
        /// GridView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control74() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <div class=\"container-table100\">\r\n                                                            <div class=\"wrap-table100\">\r\n                                                                <div class=\"table100 ver1 m-b-110\">\r\n                                                                    ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 24951;
            parameters[3] = 350;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the header cell of GridView2's only column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 26231;
            parameters[3] = 86;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label 'Download' for GridView2. It has no page field and is reached only by
        /// lookup inside the header row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control79() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Download";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 26317;
            parameters[3] = 66;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in GridView2's header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 26383;
            parameters[3] = 82;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body for GridView2's column, built the same way as GridView1's first
        /// header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control77(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control78();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Leading whitespace in each GridView2 data cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 26578;
            parameters[3] = 86;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row 'Document' link in GridView2 with empty NavigateUrl. Each row gets its own copy,
        /// so a row's link target has to be set on that copy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control83() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HyperLink1";
            @__ctrl.NavigateUrl = "";
            @__ctrl.Text = "Document";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 26664;
            parameters[3] = 93;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the row's link and its preview literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 26757;
            parameters[3] = 86;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row preview literal with no text. It renders nothing unless page code assigns text
        /// for the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control85() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrlPreview";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 26843;
            parameters[3] = 59;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in each GridView2 data cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 26902;
            parameters[3] = 82;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for GridView2. It runs once per data row and creates the link and the
        /// preview literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control81(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control82();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.HyperLink @__ctrl3 = this.@__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Literal @__ctrl5 = this.@__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl6);
        }
        
        /// <summary>
        /// Sets GridView2's column item cells to 50px wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control87(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// GridView2's single column: Download header, per-row document link and preview, 50px item
        /// width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control76() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control77));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control81), null);
            this.@__BuildControl__control87(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one column to GridView2, so any index-based cell access in that grid can only
        /// use index 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control75(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl2 = this.@__BuildControl__control76();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Footer style for GridView2, set to the same values as GridView1's footer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control88(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        /// <summary>
        /// Alternating-row style for GridView2: white background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control89(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Normal data rows in GridView2 use the tablerow class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control90(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Selected-row class for GridView2. It wires no SelectedIndexChanged handler, unlike
        /// GridView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control91(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager style for GridView2: white background, fixed text colour, left alignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control92(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Header style for GridView2, matching GridView1's header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control93(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds the letters grid bound through DataSourceID 'SqlDataSource2', which is added
        /// later in the same tab template and found by ID at bind time. CssClass tblGrid1 is the
        /// second selector in dataTableinit. Unlike GridView1 it sets no width and no float in its
        /// inline style, and it wires only DataBound and RowDataBound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView2() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView2";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.CssClass = "tblGrid1";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 8;
            @__ctrl.DataSourceID = "SqlDataSource2";
            @__ctrl.PageSize = 31;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; white-space: nowrap; border-top: #cccccc 1px solid" +
                    "; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            this.@__BuildControl__control75(@__ctrl.Columns);
            this.@__BuildControl__control88(@__ctrl.FooterStyle);
            this.@__BuildControl__control89(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control90(@__ctrl.RowStyle);
            this.@__BuildControl__control91(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control92(@__ctrl.PagerStyle);
            this.@__BuildControl__control93(@__ctrl.HeaderStyle);
            @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 25301;
            parameters[3] = 2859;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the wrapper divs around GridView2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </div>\r\n                                                            </div>\r\n                                                        </div>\r\n                                                    ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28160;
            parameters[3] = 258;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel around GridView2 with the gridwidth1 class. Its children render in the order they
        /// are added, since no render delegate is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel1";
            @__ctrl.CssClass = "gridwidth1";
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control74();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.GridView @__ctrl3 = this.@__BuildControlGridView2();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl4);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 24891;
            parameters[3] = 3539;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table opened by control72.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control95() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28430;
            parameters[3] = 198;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source that GridView2 finds by the ID 'SqlDataSource2'. Only the ID and the
        /// template owner are assigned here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource2() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource2";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28628;
            parameters[3] = 74;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace at the end of the My Letters tab content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control96() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28702;
            parameters[3] = 38;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template body for the My Letters tab: table opening, Label5, Panel1 with
        /// GridView2, table closing, then SqlDataSource2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control71(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control72();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Panel @__ctrl5 = this.@__BuildControlPanel1();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control95();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.SqlDataSource @__ctrl7 = this.@__BuildControlSqlDataSource2();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control96();
            @__parser.AddParsedSubObject(@__ctrl8);
        }
        
        /// <summary>
        /// Second tab, 'My Letters'. It has no header template, so its header is only the
        /// HeaderText. Its content comes from control71, and it is stored in TabEmployeeLetter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel @__BuildControlTabEmployeeLetter() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabEmployeeLetter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control71));
            @__ctrl.ID = "TabEmployeeLetter";
            @__ctrl.HeaderText = "My Letters";
            @__ctrl.TabIndex = ((short)(1));
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 24399;
            parameters[3] = 4408;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after the last tab inside TabContainer2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28807;
            parameters[3] = 30;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Tab container holding the two tabs in add order. ActiveTabIndex 0 makes TabPanel3 the
        /// tab shown on first load. AutoPostBack makes each tab switch post back, which raises
        /// ActiveTabChanged and runs TabContainer2_ActiveTabChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabContainer @__BuildControlTabContainer2() {
            AjaxControlToolkit.TabContainer @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabContainer();
            this.TabContainer2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TabContainer2";
            @__ctrl.ActiveTabIndex = 0;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AutoPostBack = true;
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control12();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            AjaxControlToolkit.TabPanel @__ctrl3 = this.@__BuildControlTabPanel3();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl4);
            AjaxControlToolkit.TabPanel @__ctrl5 = this.@__BuildControlTabEmployeeLetter();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control97();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl.ActiveTabChanged += new System.EventHandler(this.TabContainer2_ActiveTabChanged);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10072;
            parameters[3] = 18784;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and outer table opened by control8 and control11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control98() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28856;
            parameters[3] = 98;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template body for updatePanel1: the outer table with Label1, lblMsg, lblErrMsg
        /// and TabContainer2. Since this runs inside a template, every field it assigns, directly
        /// or through nested builders, is null until updatePanel1 instantiates it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl8);
            AjaxControlToolkit.TabContainer @__ctrl9 = this.@__BuildControlTabContainer2();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control98();
            @__parser.AddParsedSubObject(@__ctrl10);
        }
        
        /// <summary>
        /// Outer UpdatePanel that wraps all visible body content. It adds no triggers of its own
        /// and is stored in updatePanel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.updatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.ID = "updatePanel1";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 9197;
            parameters[3] = 19929;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the BodyContentPlaceHolder content. It adds ScriptManager1 first and updatePanel1
        /// second, then sets __RenderBodyContent as the render delegate. That delegate renders them
        /// as Controls[0] and Controls[1], so swapping the two Add calls would render them in
        /// swapped positions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.ScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.UpdatePanel @__ctrl3 = this.@__BuildControlupdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderBodyContent));
        }
        
        /// <summary>
        /// Writes the body: an opening div, ScriptManager1, updatePanel1, a resource chunk, then a
        /// script whose selectors contain hdnCustDocname's client id, inserted twice. The controls
        /// are taken from parameterContainer by index rather than from fields.
        /// </summary>
        private void @__RenderBodyContent(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            object[] parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/OtherDetails.aspx";
            parameters[2] = 9082;
            parameters[3] = 21;
            parameters[4] = true;
            this.@__PageInspector_BeginRenderTracing(parameters);
            @__w.Write("\r\n    <div>\r\n        ");
            parameters = new object[1];
            parameters[0] = @__w;
            this.@__PageInspector_EndRenderTracing(parameters);
            parameterContainer.Controls[0].RenderControl(@__w);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/OtherDetails.aspx";
            parameters[2] = 9187;
            parameters[3] = 10;
            parameters[4] = true;
            this.@__PageInspector_BeginRenderTracing(parameters);
            @__w.Write("\r\n        ");
            parameters = new object[1];
            parameters[0] = @__w;
            this.@__PageInspector_EndRenderTracing(parameters);
            parameterContainer.Controls[1].RenderControl(@__w);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/OtherDetails.aspx";
            parameters[2] = 29126;
            parameters[3] = 438;
            parameters[4] = true;
            this.@__PageInspector_BeginRenderTracing(parameters);
            // Resource chunk from offset 2896, 438 bytes long, so it ends at 2896 + 438 = 3334.
            // The inline strings that follow continue the same script text.
            this.WriteUTF8ResourceString(@__w, 2896, 438, true);
            parameters = new object[1];
            parameters[0] = @__w;
            this.@__PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/OtherDetails.aspx";
            parameters[2] = 29564;
            parameters[3] = 30;
            parameters[4] = false;
            this.@__PageInspector_BeginRenderTracing(parameters);
            // ClientID is read at render time, after updatePanel1's template has built
            // hdnCustDocname, so the field is set by this point. The id is whatever the naming
            // containers produce.
            @__w.Write(this.hdnCustDocname.ClientID);
            parameters = new object[1];
            parameters[0] = @__w;
            this.@__PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/OtherDetails.aspx";
            parameters[2] = 29594;
            parameters[3] = 37;
            parameters[4] = true;
            this.@__PageInspector_BeginRenderTracing(parameters);
            // Together with the id before it, this produces a jQuery call that empties
            // hdnCustDocname, then starts a second selector for the same field.
            @__w.Write("').val(\"\");\r\n                    $('#");
            parameters = new object[1];
            parameters[0] = @__w;
            this.@__PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/OtherDetails.aspx";
            parameters[2] = 29631;
            parameters[3] = 30;
            parameters[4] = false;
            this.@__PageInspector_BeginRenderTracing(parameters);
            @__w.Write(this.hdnCustDocname.ClientID);
            parameters = new object[1];
            parameters[0] = @__w;
            this.@__PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/OtherDetails.aspx";
            parameters[2] = 29661;
            parameters[3] = 247;
            parameters[4] = true;
            this.@__PageInspector_BeginRenderTracing(parameters);
            // Finishes the script. It copies the .custDocName text found two parents up from the
            // clicked element into hdnCustDocname and the element's href into hdnMMID, then clicks
            // the hidden Button1, so ModalPopupExtender1 opens pnlUpload with both fields already
            // filled.
            @__w.Write("').val($(this).parent().parent().find('.custDocName').text());\r\n\r\n                    $('#hdnMMID').val($(this).attr('href'));\r\n                    $('#Button1').trigger('click');\r\n                }\r\n            });\r\n        });\r\n\r\n    </script>\r\n");
            parameters = new object[1];
            parameters[0] = @__w;
            this.@__PageInspector_EndRenderTracing(parameters);
        }
        
        /// <summary>
        /// Sets page-wide options on the page object, calls InitializeCulture, and registers the
        /// two content templates. The strings HeadContentPlaceHolder and BodyContentPlaceHolder
        /// must match ContentPlaceHolder IDs in MasterPg.master. The two whitespace literals added
        /// at the end go directly under the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.otherdetails_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // With the mode set to Always, the page's view state is always encrypted, whether or
            // not any control asks for it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Restores the browser's scroll position after a full postback.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Calls InitializeCulture, which a page class can override to set culture, before any
            // content template is registered or built.
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These two literals are the page's own direct children. The visible content reaches
            // the master page only through the content templates registered above.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Called by the framework during ProcessRequest. The order matters: the base setup runs
        /// first, then the string resource pointer is set before any render can call
        /// WriteUTF8ResourceString, then the tree is built, then the shared dependencies are
        /// attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Uses the static resource filled by the first constructor call, starting at offset 0.
            // All the chunk offsets in the render methods count from there.
            this.SetStringResourcePointer(global::ASP.otherdetails_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.otherdetails_aspx.@__fileDependencies);
            // Turns off request validation for this page's controls.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns the same fixed integer for every instance and every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1023209665;
        }
        
        /// <summary>
        /// Forwards to the base Page implementation, which runs the full page lifecycle for the
        /// request, including FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// The three static initializers run once per type, before any of these fields is first
        /// read. Each stores the helper method it found, or null, and a null field makes the
        /// matching wrapper skip the call.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.otherdetails_aspx.@__PageInspector_LoadHelper("SetTraceData");
        
        private static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = global::ASP.otherdetails_aspx.@__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = global::ASP.otherdetails_aspx.@__PageInspector_LoadHelper("EndRenderTracing");
    }
}
