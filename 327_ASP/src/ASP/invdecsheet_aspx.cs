/*
 * Builds the server-side control tree for the tax declaration sheet page, on top of the
 * InvDecSheet code-behind class. The constructor records the page's app-relative path and, once
 * per application domain through static fields, the master page, user controls and code files that
 * the page depends on. Each builder method creates one control, which is either a block of literal
 * markup or a server control. It sets that control's ID, text and style, stores server controls in
 * the inherited fields, and reports the control to a tracing hook. Container builders call their
 * child builders in a fixed sequence and append each result, so the call order is the order in
 * which markup is rendered. The literal header markup also carries client script that totals
 * amount boxes, filters keystrokes and drives a file upload popup.
 */
namespace ASP {
    #line hidden
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Derives from the InvDecSheet code-behind class, so every server control built here is
    /// assigned to a field declared on that base class, where page logic can read and change it.
    /// Implementing IHttpHandler lets the runtime serve requests directly through an instance of
    /// this class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class invdecsheet_aspx : global::InvDecSheet, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain. It starts
        /// false and is set to true after the dependency list has been stored, so only the first
        /// construction builds the array.
        /// </summary>
        private static bool @__intialized;
        
        /// <summary>
        /// Holds whatever GetWrappedFileDependencies returned for the ten paths listed in the
        /// constructor. It is typed as object and is filled once, under the __intialized guard.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Static reflection handle for an optional tracing method. While it is null,
        /// __PageInspector_SetTraceData does nothing, so every builder's tracing call has no
        /// effect. __PageInspector_LoadHelper is the lookup that can produce a value for it.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod;
        
        /// <summary>
        /// Runs for each request's page instance. It always sets the virtual path and script
        /// timeout, but fills the shared dependency list only on the first construction in the
        /// application domain.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification="It is not possible to call instance members otherwise")]
        public invdecsheet_aspx() {
            string[] dependencies;
            // Set on every instance before the static check, because each page object needs its
            // own path, while the dependency list is shared.
            this.AppRelativeVirtualPath = "~/InvDecSheet.aspx";
            // On later constructions this branch is skipped and the dependency list stored by the
            // first construction is reused.
            if ((global::ASP.invdecsheet_aspx.@__intialized == false)) {
                // The array size must equal the number of entries assigned below. Adding a
                // dependency means raising this count, or the next index assignment throws
                // IndexOutOfRangeException.
                dependencies = new string[10];
                // The entries are the master page, this page and three user controls, each listed
                // as both its markup file and its code file. That gives 2 + 2 + 3×2 = 10 paths in
                // an order with no meaning.
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/InvDecSheet.aspx";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/UserControls/UserAgreement.ascx";
                dependencies[6] = "~/InvDecSheet.aspx.cs";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // The app-relative paths are converted once, and the converted result is kept in
                // the static field for reuse.
                global::ASP.invdecsheet_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised only after the field is assigned, so code that sees true
                // finds a stored dependency list.
                global::ASP.invdecsheet_aspx.@__intialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 lets a request run for roughly
            // 347 days (30,000,000 ÷ 86,400 ≈ 347.2). It is reassigned on every construction,
            // outside the one-time block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the first header literal, which holds two page-enter and page-exit transition
        /// meta tags with a 0.5 second blend. Only older Internet Explorer versions act on this
        /// kind of transition.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Names this page as the control's template owner. The top-level builders in this
            // class set this property before returning.
            @__ctrl.TemplateControl = this;
#line 2 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.Text = "\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta" +
                " http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ";
#line default
#line hidden
            // Five-slot tracing payload. Slot 0 is the control and slot 1 stays null. Slots 2 and
            // 3 hold two integers specific to each builder. Slot 4 is true in every LiteralControl
            // builder and false in every server-control builder, for example ScriptManager1 and
            // Label1.
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 668;
                                    __parserTags[3] = 151;
                                    __parserTags[4] = true;
                                    // The call does nothing unless the static tracing method has
                                    // been resolved. Either way the control is returned unchanged.
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }

        /// <summary>
        /// Resolves a tracing helper by its assembly-qualified type name. Passing false for
        /// throwOnError makes Type.GetType return null instead of throwing when the assembly or
        /// type is not available, and the second false keeps name matching case-sensitive. When the
        /// type is found, GetMethod returns the public method with the given name, or null if there
        /// is none. If that name is overloaded, GetMethod throws AmbiguousMatchException.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type type = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (type != null) {
                return type.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Forwards the parser tag array to the resolved method. Invoke is given a null target,
        /// which works only because the method is static; an instance method would make Invoke
        /// throw TargetException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // This null check is the only guard, so builders can call this method unconditionally
            // whether or not tracing is available.
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the second header literal, a script include for SpineLapp.js resolved relative to
        /// the page's URL. Because the header builder adds it before the control4 literal, this
        /// file loads ahead of the inline script block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
#line 8 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.Text = "\r\n    <script src=\"navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n " +
                "   ";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 902;
                                    __parserTags[3] = 84;
                                    __parserTags[4] = true;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the largest header literal. It holds the tooltip script include, the page's CSS
        /// classes (invTable, invCol1 to invCol7, upload panel styles and the 80C total style) and
        /// an inline script. On document ready, the script wires every .clstxtValue box so that
        /// keyup recalculates the total and paste replays keyup. The other script functions filter
        /// keystrokes, open the upload popup and check for a selected file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
#line 10 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            // In the script, AddTotal sums every .clstxtValue box but resets to 0 and stops on the
            // first empty or non-numeric box. So "100", "50.5" shows 150.50, while "100", "", "50"
            // shows 0.00. isNumber accepts digits 0 to 9 and a single dot when the box has no dot
            // yet. ShowUploadPanel stores the row index, disables FileUpload2 when the row already
            // has an anchor with data-num=1, shows the popup and returns false. validateFileUpload
            // returns false only when FileUpload1 is empty.
            @__ctrl.Text = "\r\n    <script src=\"navbar_files/SpineTooltip.js\" type=\"text/javascript\"></scrip" +
                "t>\r\n    <style type=\"text/css\">\r\n        .tdpadleft {\r\n            padding-left: 6" +
                "px;\r\n        }\r\n\r\n        .txtpadleft {\r\n            padding-right: 11px;\r\n        }" +
                "\r\n\r\n        .custplaceHoldercol::placeholder /*For Chrome*/ {\r\n            color: #C8C" +
                "8C8;\r\n        }\r\n\r\n        .custplaceHoldercol ::-moz-placeholder { /* Firefox 19+ */\r\n " +
                "           color: #C8C8C8;\r\n        }\r\n\r\n        .custplaceHoldercol:-ms-input-placehol" +
                "der { /* IE 10+ */\r\n            color: #C8C8C8;\r\n        }\r\n\r\n        .custplaceHoldercol" +
                ":-moz-placeholder { /* Firefox 18-*/\r\n            color: #C8C8C8;\r\n        }\r\n\r\n        .in" +
                "vTable td input {\r\n            font-size: 14px; /* border: 1px solid #d2d1d1; */\r\n    " +
                "        border: 1px solid #eae9e9;\r\n            outline: none;\r\n            padding-left" +
                ": 8px;\r\n        }\r\n\r\n        .invTable td {\r\n            border-style: solid;\r\n        " +
                "    border-width: 1px;\r\n            border-color: #eae9e9;\r\n            border-right-styl" +
                "e: none;\r\n        }\r\n\r\n        .invTable, .invSubTable {\r\n            border-collapse: co" +
                "llapse;\r\n            width: 100%;\r\n            border-right: 1px solid #eae9e9;\r\n        " +
                "}\r\n\r\n        .invSubTable {\r\n            padding-bottom: 15px;\r\n            width: 100% !im" +
                "portant;\r\n        }\r\n\r\n            /*.invSubTable input\r\n        {\r\n            width: 7" +
                "5px !important;\r\n        }*/\r\n\r\n            .invSubTable .PadLeft {\r\n                pad" +
                "ding-left: 20px;\r\n            }\r\n\r\n        .invHeader {\r\n            height: 25px;\r\n    " +
                "    }\r\n\r\n        .invNoLeft {\r\n            padding-left: 0px;\r\n        }\r\n\r\n        .inv" +
                "Input {\r\n            width: 100%;\r\n            border-color: #CCC;\r\n        }\r\n\r\n        ." +
                "invInputAddress {\r\n            width: 98%;\r\n        }\r\n\r\n        .invCol1 {\r\n            w" +
                "idth: 5%;\r\n        }\r\n\r\n        .invCol2 {\r\n        }\r\n\r\n        .invCol7 {\r\n            " +
                "width: 10%;\r\n            padding-right: 5px;\r\n        }\r\n\r\n        .invCol3 {\r\n            " +
                "width: 8%;\r\n        }\r\n\r\n        .invCol4 {\r\n            width: 24%;\r\n        }\r\n\r\n    " +
                "    .invCol5 {\r\n            width: 15%;\r\n        }\r\n\r\n        .invCol6, .ErrStyle {\r\n " +
                "           width: 2%;\r\n            color: Red;\r\n            font-size: 15px;\r\n        }" +
                "\r\n\r\n        .divCheckNote {\r\n            padding: 6px;\r\n            word-spacing: 2px;" +
                "\r\n            line-height: 15px;\r\n            background-color: #f9f9f9;\r\n            fo" +
                "nt-size: 11px;\r\n        }\r\n\r\n        .IncDecRentMonth {\r\n            width: 50px;\r\n   " +
                "     }\r\n\r\n        .IncDecRentAmount {\r\n            width: 150px;\r\n        }\r\n\r\n        .Inc" +
                "DecRentLocation {\r\n            width: 100px;\r\n        }\r\n\r\n        .IncDecLandLordName {\r" +
                "\n            width: 200px;\r\n        }\r\n\r\n        .IncDecLandLordPan {\r\n            width: 1" +
                "50px;\r\n        }\r\n\r\n        .IncDecLandLordAddress {\r\n            width: 300px;\r\n        " +
                "}\r\n\r\n        .ValidSummary {\r\n            padding-top: 10px;\r\n            padding-bottom: 1" +
                "0px;\r\n        }\r\n\r\n        .invNostyleTable td {\r\n            border-style: none !import" +
                "ant;\r\n        }\r\n\r\n        .InvDecGridUploadStyle {\r\n            border-collapse: collapse;" +
                "\r\n        }\r\n\r\n        .InvDecUploadPnl {\r\n            background-color: whitesmoke;\r\n    " +
                "        border: 1px solid #7A7A7A;\r\n        }\r\n\r\n            .InvDecUploadPnl div {\r\n     " +
                "           background-color: #528ED1;\r\n                color: white;\r\n                paddin" +
                "g: 8px 10px;\r\n                font-size: 10pt;\r\n                font-weight: 300;\r\n            " +
                "}\r\n\r\n            .InvDecUploadPnl .errBlock {\r\n                margin: 8px;\r\n                " +
                "display: block;\r\n            }\r\n\r\n        .InvDecGridUploadStyle a:hover {\r\n            fo" +
                "nt-weight: normal;\r\n            color: rgb(13, 32, 255);\r\n            text-decoration: und" +
                "erline;\r\n        }\r\n\r\n        .InvDecGridUploadStyle a {\r\n            text-decoration: none" +
                ";\r\n            font-weight: normal;\r\n            color: rgb(34, 152, 255);\r\n        }\r\n\r\n   " +
                "     .invDecWidthTD {\r\n            width: 95px;\r\n        }\r\n\r\n        .InDecdrpLenderType {" +
                "\r\n            margin-top: 5px;\r\n        }\r\n\r\n        .InvDecTable {\r\n            width: 100" +
                "%;\r\n            margin-bottom: 10px;\r\n            margin-top: 10px;\r\n        }\r\n\r\n        .I" +
                "nvDecPanNO {\r\n            margin-bottom: 5px;\r\n            width: 136px;\r\n        }\r\n\r\n      " +
                "  .InvDecLendername {\r\n            margin-left: 6px;\r\n            width: 318px;\r\n        }\r" +
                "\n\r\n        .InvDecLenderNameTD {\r\n            width: 283px;\r\n        }\r\n\r\n        .InvDecAd" +
                "dressLineTD {\r\n            width: 102px;\r\n        }\r\n\r\n        .IncDecLenderNameTD {\r\n     " +
                "       width: 348px;\r\n        }\r\n\r\n        .IncDeclblNameTD {\r\n            width: 102px;\r" +
                "\n            padding-right: 0PX;\r\n        }\r\n\r\n        .InvDecspn {\r\n            margin-lef" +
                "t: 6px;\r\n        }\r\n\r\n        .Invmarginleft {\r\n            margin-left: 40px;\r\n        }" +
                "\r\n\r\n        .TableWidth {\r\n            width: 100%;\r\n        }\r\n\r\n        .LineAddrWidth " +
                "{\r\n            width: 11%;\r\n        }\r\n\r\n        .addfilters {\r\n            /*  margin-l" +
                "eft: 160px; 200px;*/\r\n            width: 1082px;\r\n        }\r\n\r\n        .MargTopAddress " +
                "{\r\n            margin-top: 40px;\r\n        }\r\n\r\n        .input430 {\r\n            width: 430p" +
                "x;\r\n        }\r\n\r\n        .input125 {\r\n            width: 125px;\r\n        }\r\n\r\n        .in" +
                "put350 {\r\n            width: 350px;\r\n        }\r\n\r\n        .padTop50 {\r\n            padding-" +
                "top: 20px;\r\n        }\r\n        /*td:nth-child(2) {\r\n            padding-right: 70px;\r\n" +
                "        }*/\r\n\r\n        .cls80CTotal {\r\n            float: right;\r\n            margin-right" +
                ": 5px;\r\n            height: 30px;\r\n            font-weight: bold;\r\n        }\r\n    </style>" +
                "\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n        // <!CDATA[\r\n\r\n      " +
                "  function TABLE1_onclick() {\r\n\r\n        }\r\n\r\n        //Added by Alex R. on 27-Aug-20" +
                "21, PMS TID: 1175\r\n        $(document).ready(function () {\r\n\r\n            $(\".clstxtValue\"" +
                ").keyup(function (event) {\r\n                AddTotal();\r\n                return isNumber" +
                "(event, this)\r\n            });\r\n\r\n            $(\".clstxtValue\").on(\'paste\', function (e) {" +
                "\r\n                $(e.target).keyup();\r\n            });\r\n\r\n        });\r\n\r\n        function " +
                "AddTotal() {\r\n            var total80C = 0;\r\n            var totVount = 0;\r\n            tot" +
                "Vount = $(\".clstxtValue\").length;\r\n\r\n            for (var i = 0; i < totVount; i++) {\r\n\r\n     " +
                "           if ($(\".clstxtValue\")[i].value == \'\') {\r\n                    total80C = 0;\r\n       " +
                "             break;\r\n                }\r\n                // else if (isNaN(parseFloat($(\".clstx" +
                "tValue\")[i].value))) {\r\n                else if (isNaN($(\".clstxtValue\")[i].value)) {\r\n      " +
                "              total80C = 0;\r\n                    break;\r\n                }\r\n                e" +
                "lse {\r\n                    total80C = total80C + parseFloat($(\".clstxtValue\")[i].value);\r\n  " +
                "              }\r\n            }\r\n\r\n            $(\'#\' + parntId + \'lbl80CTotal\').text(total80C." +
                "toFixed(2));\r\n        }\r\n\r\n        // THE SCRIPT THAT CHECKS IF THE KEY PRESSED IS A NUMERI" +
                "C OR DECIMAL VALUE.\r\n        function isNumber(evt, element) {\r\n            var charCode" +
                " = (evt.which) ? evt.which : event.keyCode\r\n            if (\r\n                (charCode !=" +
                " 46 || $(element).val().indexOf(\'.\') != -1) &&      // “.” CHECK DOT, AND ONLY ONE.\r\n        " +
                "        (charCode < 48 || charCode > 57))\r\n                return false;\r\n            retu" +
                "rn true;\r\n        }\r\n\r\n        \r\n        // Added by Alex Rowe on 12-Jun-2017\r\n       " +
                " function ShowUploadPanel(ctrlID, ctrl) {\r\n            $(\'#\' + parntId + \'lblFileMsg\').text(" +
                "\'\');\r\n\r\n            if (ctrl) {\r\n                var upld1 = $(ctrl).parents(\'.InvDecGr" +
                "idUploadStyle\').find(\'a[data-num=1]\');\r\n\r\n                if (upld1.length > 0) { $(\'#\' + pa" +
                "rntId + \'FileUpload2\').prop(\'disabled\', true); }\r\n            }\r\n\r\n            $find(\'pro" +
                "grammaticModalPopupBehavior\').show();\r\n            $(\'#\' + parntId + \'hdnTempIndexGird1\')." +
                "val(ctrlID);\r\n\r\n            return false;\r\n        }\r\n\r\n        // Added by Alex Ro" +
                "we on 12-Jun-2017\r\n        function validateFileUpload() {\r\n            if ($(\'#\' + parnt" +
                "Id + \'FileUpload1\').val() == \'\') {\r\n                //commented to add toaster on 06/11/2020" +
                " by Sam for PMS Task 258\r\n                // $(\'#\' + parntId + \'lblFileMsg\').text(\'* Pl" +
                "ease select a file to Upload.\');\r\n                messageMgr.ShowError(\'* Please select a f" +
                "ile to Upload.\');\r\n                return false;\r\n            }\r\n        }\r\n        // " +
                "]]>\r\n    </script>\r\n";
#line default
#line hidden
            // Same payload layout as the other builders, with slot 4 true because this is a
            // literal.
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 1069;
                                    __parserTags[3] = 8529;
                                    __parserTags[4] = true;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the header content container passed in. It appends the meta-tag literal, the
        /// SpineLapp script literal and then the styles-and-scripts literal, so the page's meta
        /// tags precede its scripts in the rendered head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            // Children are appended through IParserAccessor.AddParsedSubObject, the same route the
            // markup parser uses. The container therefore treats each literal exactly as parsed
            // content.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            // Each builder creates a new control on every call, so the header receives fresh
            // literals for each page instance.
            @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Whitespace-only literal that keeps the indentation between the content start and the
        /// ScriptManager tag. It has no effect on layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
#line 532 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.Text = "\r\n    ";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 9768;
                                    __parserTags[3] = 6;
                                    __parserTags[4] = true;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ScriptManager. The header script's $find call relies on the ASP.NET AJAX
        /// client library that a ScriptManager emits, so the popup in ShowUploadPanel needs this
        /// control on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
#line 533 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl = new System.Web.UI.ScriptManager();
#line default
#line hidden
            // The inherited field is assigned before any property is set, so the base class field
            // always points at the same instance that ends up in the tree.
            this.ScriptManager1 = @__ctrl;
            // Unlike the Label, TextBox and Panel builders, this one does not call
            // ApplyStyleSheetSkin, so no theme skin is applied to the ScriptManager.
            @__ctrl.TemplateControl = this;
#line 533 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.ID = "ScriptManager1";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 9774;
                                    __parserTags[3] = 80;
                                    __parserTags[4] = false;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the page body as a div wrapping an 800px wide table with the SpineTabBody class.
        /// The closing tags are emitted by later literals, so the builders must stay in sequence
        /// for the HTML to nest correctly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
#line 538 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.Text = "\r\n    <div>\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\"" +
                " width=\"800px\">\r\n            ";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 9854;
                                    __parserTags[3] = 109;
                                    __parserTags[4] = true;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the first table row and its SpineTD cell, which holds the page title label built
        /// next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
#line 544 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.Text = "\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 11270;
                                    __parserTags[3] = 78;
                                    __parserTags[4] = true;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page title label. The skin is applied before ID and Text are assigned, so the
        /// values set here override any matching values from the theme skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
#line 546 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
#line default
#line hidden
            // Stored in the inherited Label1 field so page logic can change the title.
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
#line 546 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.ID = "Label1";
#line 546 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.Text = "Submit Tax Declaration-Sheet";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 11348;
                                    __parserTags[3] = 86;
                                    __parserTags[4] = false;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title row and opens the row and cell that hold the two message labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
#line 547 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r" +
                "\n                    ";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 11434;
                                    __parserTags[3] = 104;
                                    __parserTags[4] = true;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the error message label. No Text is set here, so it renders empty until page
        /// logic assigns a value through the lblErrMsg field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
#line 549 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
#line default
#line hidden
            // Field assignment comes first, as in the other server-control builders, so the
            // code-behind reference and the tree entry are one object.
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
#line 549 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.ID = "lblErrMsg";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 11538;
                                    __parserTags[3] = 53;
                                    __parserTags[4] = false;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between the error label and the general message label inside
        /// the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
#line 550 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.Text = "\r\n                    ";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 11591;
                                    __parserTags[3] = 22;
                                    __parserTags[4] = true;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the general message label. Like lblErrMsg it gets only an ID here, with no text
        /// or style, and sits in the same table cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
#line 551 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
#line default
#line hidden
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
#line 551 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.ID = "lblMsg";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 11613;
                                    __parserTags[3] = 50;
                                    __parserTags[4] = false;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens a cell spanning seven columns, matching the seven
        /// header cells of the investment table. It then writes the "Note *" heading that sits
        /// above the notes div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
#line 552 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <t" +
                "d colspan=\"7\" class=\"invNoLeft\">\r\n                    <br />\r\n                    <di" +
                "v class=\"Head\">\r\n                        Note *\r\n                    </div>\r\n     " +
                "               ";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 11663;
                                    __parserTags[3] = 262;
                                    __parserTags[4] = true;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the undertaking text shown inside divNotes. Unlike the top-level literals, this
        /// builder does not set TemplateControl; the control reaches the tree only as a child of
        /// divNotes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 562 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.Text = "\r\n                        I undertake to submit all the necessary proof of inves" +
                "tments as stated above as\r\n                                    per the company\'s pol" +
                "icy.The proof provided represents costs/expenses that were\r\n                            " +
                "        actually incurred. I will furnish additional information that may be required or" +
                "\r\n                                    requested by the company as it relates to supporti" +
                "ng the tax declarations .In the\r\n                                    event of non-submis" +
                "sion of supporting documentation, I hereby agree to pay by cheque\r\n                    " +
                "                to the Company any shortfall on Tax/Penalty the Company has paid to the In" +
                "come Tax\r\n                                    authorities in this regard.\r\n              " +
                "      ";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 11976;
                                    __parserTags[3] = 788;
                                    __parserTags[4] = true;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a server-side div with class NoteBody and ID divNotes. It contains one child, the
        /// undertaking literal, and is stored in a field so page logic can reach the whole block at
        /// once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivNotes() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
#line 560 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
#line default
#line hidden
            // Assigned before its attributes are set, so the field and the tree share the
            // instance.
            this.divNotes = @__ctrl;
            @__ctrl.TemplateControl = this;
#line 560 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "NoteBody");
#line default
#line hidden
#line 560 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            // The ID is set after the class attribute; both are in place before the child literal
            // is added.
            @__ctrl.ID = "divNotes";
#line default
#line hidden
            // The child is built only after the div's own properties are set and is appended
            // through the parser accessor, so the div renders the undertaking text as its only
            // content.
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            // Slot 4 is false here because divNotes is a server control, even though its only
            // child is a literal.
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 11925;
                                    __parserTags[3] = 845;
                                    __parserTags[4] = false;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the notes div and the closing break of the notes cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
#line 576 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.Text = "\r\n                    ";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 12770;
                                    __parserTags[3] = 22;
                                    __parserTags[4] = true;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the notes cell and row, then opens a 30px high row whose cell holds the
        /// current-financial-year label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
#line 577 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.Text = "\r\n                    <br />\r\n                </td>\r\n            </tr>\r\n  " +
                "          <tr style=\"height: 30px\" class=\"invNoLeft\">\r\n                <td>\r\n             " +
                "       ";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 14101;
                                    __parserTags[3] = 171;
                                    __parserTags[4] = true;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the gray, bold, italic hint label stating that entries are allowed only for the
        /// current financial year. The label only displays the rule; it does not enforce it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
#line 580 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
#line default
#line hidden
            this.Label5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before the font and color are set, so the bold, italic and gray
            // values below win over any values the skin sets for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
#line 580 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.ID = "Label5";
#line default
#line hidden
#line 580 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            // Font.Bold and Font.Italic are set on the label's FontInfo object, which renders them
            // as inline style together with ForeColor.
            @__ctrl.Font.Bold = true;
#line default
#line hidden
#line 580 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.Font.Italic = true;
#line default
#line hidden
#line 580 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Gray;
#line default
#line hidden
#line 580 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            // Static text with no server-side formatting. Changing the financial-year rule
            // elsewhere does not update this message.
            @__ctrl.Text = "* Entries allowed for current financial year only.";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 14272;
                                    __parserTags[3] = 186;
                                    __parserTags[4] = false;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hint row and opens a zero-left-padding cell that holds the check-note panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
#line 581 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td" +
                " style=\"padding-left: 0px;\">\r\n                    ";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 14458;
                                    __parserTags[3] = 131;
                                    __parserTags[4] = true;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// First child of pnlCheckNote. It opens the divCheckNote box with a warning image and then
        /// the table cell that will hold lblCheckNote. The matching closing tags come from
        /// control16, so both literals must stay on either side of the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 583 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.Text = "\r\n                        <div class=\"divCheckNote\">\r\n                           " +
                " <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n                             " +
                "   <tr>\r\n                                    <td>\r\n                                      " +
                "  <img src=\"images/warning.png\" alt=\"!\" />\r\n                                    </td" +
                ">\r\n                                    <td>\r\n                                        ";
#line default
#line hidden
            // Like the other literal builders, the tracing payload sets slot 4 to true.
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 14633;
                                    __parserTags[3] = 421;
                                    __parserTags[4] = true;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label inside the check-note box. Text is set explicitly to an empty string,
        /// so the box shows only the warning image until page logic fills the label through
        /// lblCheckNote. TemplateControl is not set here, as with the other children of
        /// pnlCheckNote.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCheckNote() {
            System.Web.UI.WebControls.Label @__ctrl;
#line 592 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
#line default
#line hidden
            this.lblCheckNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
#line 592 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.ID = "lblCheckNote";
#line default
#line hidden
#line 592 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            // Explicitly empty text, so the label starts blank and renders no visible text.
            @__ctrl.Text = "";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 15054;
                                    __parserTags[3] = 64;
                                    __parserTags[4] = false;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row, table and divCheckNote box opened by control15, balancing the
        /// markup around lblCheckNote.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
#line 593 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.Text = "\r\n                                    </td>\r\n                                </tr>\r" +
                "\n                            </table>\r\n                        </div>\r\n                " +
                "    ";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 15118;
                                    __parserTags[3] = 174;
                                    __parserTags[4] = true;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Panel that wraps the warning box. The panel renders as a div, and its ID
        /// gives page logic one switch to show or hide the image and the check note together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlCheckNote() {
            System.Web.UI.WebControls.Panel @__ctrl;
#line 590 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl = new System.Web.UI.WebControls.Panel();
#line default
#line hidden
            // Stored before children are added, so the field refers to the finished container once
            // the method returns.
            this.pnlCheckNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
#line 590 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.ID = "pnlCheckNote";
#line default
#line hidden
            // Children are appended in a fixed sequence: opening markup, label, closing markup.
            // Moving lblCheckNote outside this sequence would leave the label outside the table
            // cell that control15 opens.
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblCheckNote();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Slot 4 is false here, as for the other server-control containers.
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 14589;
                                    __parserTags[3] = 715;
                                    __parserTags[4] = false;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the check-note cell and opens the investment table. Its header row has seven
        /// cells: blank, Investment Description, Maximum Limit, Section, Narration, Amount and a
        /// narrow blank column, which matches the colspan of 7 used above. The table's onclick
        /// calls TABLE1_onclick from the header script. The literal then starts row 1, Mediclaim
        /// Premium, and opens its limit cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
#line 596 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <" +
                "td class=\"invNoLeft\">\r\n                    <table class=\"invTable\" id=\"TABLE1\" onclic" +
                "k=\"return TABLE1_onclick()\">\r\n                        <tr>\r\n                            " +
                "<td class=\"SpineTDLight invCol1\" style=\"height: 25px; color: White;\"></td>\r\n            " +
                "                <td class=\"SpineTDLight invCol2\" style=\"height: 25px; color: White; width" +
                ": 35%;\">Investment Description\r\n                            </td>\r\n                      " +
                "      <td class=\"SpineTDLight invCol7\" style=\"height: 25px; color: White;\">Maximum Limit " +
                "<span data-newfeature=\"407_382_219\"></span>\r\n                            </td>\r\n                            <t" +
                "d class=\"SpineTDLight invCol3\" style=\"height: 25px; color: White; width: 8%;\">Section\r\n     " +
                "                       </td>\r\n                            <td class=\"SpineTDLight invCol4" +
                "\" style=\"height: 25px; color: White; width: 30%;\">Narration\r\n                            <" +
                "/td>\r\n                            <td class=\"SpineTDLight invCol5\" style=\"height: 25px; " +
                "color: White; width: 8%;\">Amount\r\n                            </td>\r\n                     " +
                "       <td class=\"SpineTDLight invCol6\" style=\"width: 20px; color: White; height: 10%;\"></" +
                "td>\r\n                        </tr>\r\n                        <tr>\r\n                       " +
                "     <td class=\"invCol1\">\r\n                                <strong>1.</strong>\r\n         " +
                "                   </td>\r\n                            <td class=\"invCol2\">\r\n            " +
                "                    <span><strong>Mediclaim Premium</strong></span>\r\n                       " +
                "     </td>\r\n                            <td class=\"invCol7\">\r\n                              " +
                "  ";
#line default
#line hidden
            // Like the other literal builders, the tracing payload sets slot 4 to true.
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 15304;
                                    __parserTags[3] = 1708;
                                    __parserTags[4] = true;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label placed in row 1's Maximum Limit cell. No text is set here; the field
        /// lbl80DPaidSelf is how page logic writes the limit into that cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl80DPaidSelf() {
            System.Web.UI.WebControls.Label @__ctrl;
#line 626 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
#line default
#line hidden
            // Stored in the inherited field so page logic can fill the limit.
            this.lbl80DPaidSelf = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
#line 626 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.ID = "lbl80DPaidSelf";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 17012;
                                    __parserTags[3] = 48;
                                    __parserTags[4] = false;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the limit cell, writes the fixed section text 80-D in the Section column and
        /// opens row 1's Narration cell for txtNarr1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
#line 627 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.Text = "\r\n                            </td>\r\n                            <td class=\"i" +
                "nvCol3\">80-D\r\n                            </td>\r\n                            <td class=\"i" +
                "nvCol4\">\r\n                                ";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 17060;
                                    __parserTags[3] = 208;
                                    __parserTags[4] = true;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds row 1's narration text box. The invInput class makes it fill its cell's width,
        /// with a light border and left padding from the header styles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtNarr1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
#line 631 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            // Created without an initial Text, so on first load the box is blank unless page logic
            // sets it.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
#line default
#line hidden
            this.txtNarr1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
#line 631 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.ID = "txtNarr1";
#line default
#line hidden
#line 631 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            // MaxLength renders as the input's maxlength attribute, so the browser stops typing
            // after 50 characters. Posted values are not cut to 50 by this setting on the server.
            @__ctrl.MaxLength = 50;
#line default
#line hidden
#line 631 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            // invInput is one of the classes defined in the header style block, giving 100% width
            // and a #CCC border color.
            @__ctrl.CssClass = "invInput";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 17268;
                                    __parserTags[3] = 91;
                                    __parserTags[4] = false;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes row 1's Narration cell and opens its Amount cell in the invCol5 column, whose
        /// width comes from the header styles. The literal ends with indentation inside the open
        /// cell, so the next control in the tree renders inside the Amount column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
#line 632 "D:\Backup29122020\NEw\iTaxManager2.0- CP\InvDecSheet.aspx"
            @__ctrl.Text = "\r\n                            </td>\r\n                            <td class=\"i" +
                "nvCol5\">\r\n                                ";
#line default
#line hidden
            object[] __parserTags = new object[5];
                                    __parserTags[0] = @__ctrl;
                                    __parserTags[2] = 17359;
                                    __parserTags[3] = 119;
                                    __parserTags[4] = true;
                                    __PageInspector_SetTraceData(__parserTags);
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
