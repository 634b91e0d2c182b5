/*
 * Builds part of the control tree for the page at ~/Atten/OTApr/OTEntryHod.aspx. The header gets
 * script and style literals, and the body gets a script manager, a title label, message labels, a
 * horizontal action menu, an employee picker panel and an auto-posting drop-down. Each builder
 * creates one control and sets its ID and properties. Where a control has a page field, the
 * builder stores the control there, hands it to the tracing hook and returns it. Parent builders
 * add children through IParserAccessor.AddParsedSubObject, and the add order is the render order.
 * The constructor records the file dependency list once per process in static fields, which all
 * instances of the page share.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class atten_otapr_otentryhod_aspx : Atten_OTApr_OTEntryHod, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set only after __fileDependencies has been filled, so a true value means the shared
        /// dependency list is ready. Being static, it is shared by every request that constructs
        /// this page in the same application domain.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped form of the ten dependency paths that GetWrappedFileDependencies
        /// returns in the constructor. It is typed as object, so callers treat it as an opaque
        /// value rather than a string array.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Sets the page's app-relative path, fills the static dependency list on first
        /// construction only, then sets the script timeout on every construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public atten_otapr_otentryhod_aspx() {
            // The page sits two folders below the application root, in Atten/OTApr. So the
            // "../../" prefixes in the script, image and popup URLs below climb from that folder
            // back to the root. For example, "../../navbar_files/SpineLapp.js" resolves to
            // /navbar_files/SpineLapp.js under the application.
            this.AppRelativeVirtualPath = "~/Atten/OTApr/OTEntryHod.aspx";
            // On later constructions the flag is already true, so the array is neither rebuilt nor
            // wrapped again.
            if ((atten_otapr_otentryhod_aspx.__initialized == false)) {
                // The size must match the highest index used below plus one: indices 0 through 9
                // give 10 slots. Adding a dependency means growing this number too, or the extra
                // assignment throws IndexOutOfRangeException.
                string[] fileDependencies = new string[10];
                fileDependencies[0] = "~/MasterPg.master";
                fileDependencies[1] = "~/UserControls/UserAgreement.ascx.cs";
                fileDependencies[2] = "~/MasterPg.master.cs";
                fileDependencies[3] = "~/UserControls/PrivacyPolicy.ascx";
                fileDependencies[4] = "~/Atten/OTApr/OTEntryHod.aspx.cs";
                fileDependencies[5] = "~/UserControls/UserAgreement.ascx";
                fileDependencies[6] = "~/Atten/OTApr/OTEntryHod.aspx";
                fileDependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                fileDependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                fileDependencies[9] = "~/UserControls/Disclaimer.ascx";
                // The wrapped list is stored before the flag is raised, so no construction can see
                // the flag as true with the field still null.
                atten_otapr_otentryhod_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                atten_otapr_otentryhod_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 seconds is about 347 days (30,000,000 /
            // 86,400 ≈ 347.2). It sits outside the one-time block, so every construction of the
            // page assigns it again.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Returns the first header literal: a script tag loading SpineLapp.js, followed by
        /// indentation whitespace. It is added before the inline script block, so the browser loads
        /// this file first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>" +
                    "\r\n    ");
            // Ties the literal to this page as its template control, as the builders for the
            // header, title and message area do.
            __ctrl.TemplateControl = this;
            // Every LiteralControl builder passes true as the last element, and the builders for
            // server controls (labels, script manager, menu, panel, drop-down) pass false. The
            // array must keep this five-element shape because it is passed straight to the
            // resolved trace method.
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        343, 
                        90, 
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Resolves a static tracing helper by assembly-qualified type name. The two false
        /// arguments make Type.GetType return null instead of throwing when the assembly or type
        /// can't be found, and keep the name match case-sensitive. GetMethod then returns the
        /// public method with the given name, or null if there is none.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type pageInspectorHelperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.Vi" +
                    "sualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicK" +
                    "eyToken=b03f5f7f11d50a3a", false, false);
            // When the helper assembly isn't present at run time, the method yields null. In that
            // case __PageInspector_SetTraceData does nothing for the whole page.
            if ((pageInspectorHelperType != null)) {
                return pageInspectorHelperType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Single entry point that every builder calls unconditionally. If the static method
        /// reference is null, the call is a no-op. Otherwise it is invoked with a null target,
        /// since the helper method is static, and the builder's array becomes its argument list.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((atten_otapr_otentryhod_aspx.__PageInspector_SetTraceDataMethod != null)) {
                atten_otapr_otentryhod_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Returns the large header literal: the SpineTooltip.js script tag, the inline client
        /// functions for this form, and the styles for the total-hours tables. The client code
        /// looks up server controls as parntId plus the control ID, so the inline script depends on
        /// a global parntId and on jQuery, messageMgr, ValidateDate and validateSpecialChars
        /// already being defined when the functions run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl __ctrl;
            // In validateData the checks run in order and the first failure shows a toaster error
            // and returns false. The order is: For Date empty, For Date not valid per
            // ValidateDate, OT hours empty, remark empty when hdnOTRemarkMandatory is "Y", remark
            // longer than 255 characters, then special characters in the remark. On success it
            // greys and disables Save and Cancel, and disables Reset only when hdnReqId is "0". It
            // then posts back as ctl00$BodyContentPlaceHolder$btnSave, so the server sees a Save
            // click.
            __ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>" +
                    "\r\n    <script type=\"text/javascript\">\r\n\r\n        function validateData() {\r\n " +
                    "           if (document.getElementById(parntId + \'txtForDate\').value.length == 0) {" +
                    "\r\n                //commented to add toaster on 01/11/2020 by Jordan for PMS T" +
                    "ask 259\r\n                // document.getElementById(parntId + \'lblErrMsg\').innerHT" +
                    "ML = \"* For Date can not be blank.\";\r\n                messageMgr.ShowError(\"* For" +
                    " Date can not be blank.\");\r\n                return false;\r\n            }\r\n\r\n " +
                    "           if (ValidateDate(\'txtForDate\') == false) {\r\n                //commen" +
                    "ted to add toaster on 01/11/2020 by Jordan for PMS Task 259\r\n                //docu" +
                    "ment.getElementById(parntId + \'lblErrMsg\').innerHTML = \"* For Date should be in" +
                    " dd-MMM-yy format.\";\r\n                messageMgr.ShowError(\"* For Date should be" +
                    " in dd-MMM-yy format.\");\r\n                return false;\r\n            }\r\n\r\n         " +
                    "   if (document.getElementById(parntId + \'txtOTHours\').value.length == 0) {\r\n  " +
                    "              //commented to add toaster on 01/11/2020 by Jordan for PMS Task 259\r\n" +
                    "                //document.getElementById(parntId + \'lblErrMsg\').innerHTML = \"* OT" +
                    " Hours to Approve can not be blank.\";\r\n                // document.getElementById(" +
                    "parntId + \'lblErrMsg\').innerHTML = \"* \" + $(\"#\" + parntId + \"hdnNomenclatureOT" +
                    "\").val() + \" Hours to Approve can not be blank.\";\r\n                messageMgr.Sh" +
                    "owError(\"* \" + $(\"#\" + parntId + \"hdnNomenclatureOT\").val() + \" Hours to Approve" +
                    " can not be blank.\");\r\n                return false;\r\n            }\r\n\r\n         " +
                    "   if ($(\"#\" + parntId + \'hdnOTRemarkMandatory\').val() == \"Y\" && $(\"#\" + parntI" +
                    "d + \'txtRemark\').val() == \"\") {\r\n                messageMgr.ShowError(\'* Remark ca" +
                    "n not be blank.\');\r\n                return false;\r\n            }\r\n\r\n            i" +
                    "f (document.getElementById(parntId + \'txtRemark\').value.length > 255) {\r\n       " +
                    "         //commented to add toaster on 01/11/2020 by Jordan for PMS Task 259\r\n    " +
                    "            // document.getElementById(parntId + \'lblErrMsg\').innerHTML = \"* Can" +
                    " not save Remark is too long.\";\r\n                messageMgr.ShowError(\'* Can not" +
                    " save Remark is too long.\');\r\n                return false;\r\n            }\r\n\r\n  " +
                    "          if (validateSpecialChars(\'txtRemark\') == false) {\r\n               //com" +
                    "mented to add toaster on 01/11/2020 by Jordan for PMS Task 259\r\n                //$" +
                    "(\'#\' + parntId + \'lblErrMsg\').text(\'* Special characters are not allowed in Remark" +
                    "\');\r\n                messageMgr.ShowError(\'* Special characters are not allowed i" +
                    "n Remark\');\r\n                return false;\r\n            }\r\n\r\n            document." +
                    "getElementById(parntId + \"btnSave\").style.backgroundColor = \'#808080\';\r\n        " +
                    "    document.getElementById(parntId + \"btnSave\").disabled = true;\r\n\r\n            do" +
                    "cument.getElementById(parntId + \"btnCancel\").style.backgroundColor = \'#808080\';\r\n " +
                    "           document.getElementById(parntId + \"btnCancel\").disabled = true;\r\n\r\n     " +
                    "       if ($(\'#\' + parntId + \'hdnReqId\').val() == \"0\") {\r\n                docume" +
                    "nt.getElementById(parntId + \"btnReset\").style.backgroundColor = \'#808080\';\r\n      " +
                    "          document.getElementById(parntId + \"btnReset\").disabled = true;\r\n          " +
                    "  }\r\n\r\n            __doPostBack(\'ctl00$BodyContentPlaceHolder$btnSave\', \'\');\r\n\r\n" +
                    "            return true;\r\n        }\r\n\r\n        function checkAll(ctrl) {\r\n          " +
                    "  var chkParent = ctrl;\r\n            if (chkParent) {\r\n                $(\'.chkChi" +
                    "ld\').find(\':checkbox\').each(function (i, v) {\r\n                    if ($(v).attr(" +
                    "\'disabled\') != \'disabled\') {\r\n                        $(v).attr(\'checked\', ctrl." +
                    "checked);\r\n                    }\r\n                });\r\n            }\r\n        }" +
                    "\r\n\r\n        function checknum(txtval) {\r\n\r\n            if (document.getElementById(" +
                    "parntId + \'txtForDate\').value.length == 0) {\r\n                //commented to add" +
                    " toaster on 01/11/2020 by Jordan for PMS Task 259\r\n                //document.getE" +
                    "lementById(parntId + \'lblErrMsg\').innerHTML = \"* For Date can not be blank.\";\r\n  " +
                    "              messageMgr.ShowError(\"* For Date can not be blank.\");\r\n             " +
                    "   return false;\r\n            }\r\n\r\n            if (Number(txtval.value) || Number(t" +
                    "xtval.value) == 0) {\r\n                txtval.value = Number(txtval.value).toFixed(2)" +
                    ";\r\n                document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"\";\r" +
                    "\n                txtval.style.borderColor = \"\";\r\n            }\r\n            else {\r" +
                    "\n                //commented to add toaster on 01/11/2020 by Jordan for PMS Task 2" +
                    "59\r\n                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = " +
                    "\"* Please enter numbers only\";\r\n                messageMgr.ShowError(\"* Please ent" +
                    "er numbers only\");\r\n                txtval.value = \"0\";\r\n            }\r\n          " +
                    "  //Added by Morgan on 16-Feb-2017\r\n            var InOT = $(\'.InOTHrs\').val();\r\n   " +
                    "         var OutOT = $(\'.OutOTHrs\').val();\r\n            TotalOT = $(\'.TotalOTHrs" +
                    "\')\r\n            try {\r\n                $.ajax({\r\n                    type: \'POST\'" +
                    ",\r\n                    url: \'OTEntry.aspx/CalculateOTHrs\',\r\n                    con" +
                    "tentType: \'application/json; charset=utf-8\',\r\n                    dataType: \'json" +
                    "\',\r\n                    data: \"{\'InOTHrs\':\" + JSON.stringify(InOT) + \",\'OutOTHrs\':" +
                    "\" + JSON.stringify(OutOT) + \"}\",\r\n                    success: function (respo" +
                    "nse) {\r\n                        $(TotalOT).val(parseFloat(response.d).toFixed(2)" +
                    ");\r\n                    },\r\n                    failure: function (response) { $(T" +
                    "otalOT).val(0); }\r\n                });\r\n\r\n            } catch (e) {\r\n\r\n            }" +
                    "\r\n\r\n        }\r\n\r\n        function openSearch(ref, hdnfield, hdnQuery) {\r\n\r\n        " +
                    "    document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n           " +
                    " var datepopup = window.open(\"../../GenericSerach.aspx?CallFrom=\" + hdnQuery, \"Searc" +
                    "h\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n\r\n        }\r\n\r\n        func" +
                    "tion openSearch(ref, hdnfield, hdnQuery) {\r\n\r\n            //document.getElementById" +
                    "(ref).enable=true; top=140 or top=421\r\n            document.getElementById(parntId +" +
                    " hdnfield).value = parntId + ref;\r\n            var datepopup = window.open(\"../../Ge" +
                    "nericMultiSearch.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,wi" +
                    "dth=785,scrollbars=1\");\r\n\r\n        }\r\n\r\n        function openEmployeeSearch(ref, hdn" +
                    "field, hdnQuery, hdnFilter) {\r\n\r\n            //document.getElementById(ref).enable=t" +
                    "rue; top=140 or top=421\r\n            document.getElementById(parntId + hdnfield).va" +
                    "lue = parntId + ref;\r\n            var datepopup = window.open(\"../../GenericSerach." +
                    "aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbar" +
                    "s=1\");\r\n            //window.open(\"../../GenericMultiSearch.aspx?CallFrom=\" + hdnQue" +
                    "ry + \"&FilterCond=\" + document.getElementById(parntId + hdnFilter).value, \"Search\"" +
                    ", \"left=5,top=140,height=285,width=785,scrollbars=1\")\r\n            // var datepopu" +
                    "p = window.open(\"../GenericMultiSearch.aspx?CallFrom=\'SwipeRequestEmployee\'&FilterCo" +
                    "nd=\"+document.getElementById(hdnFilter).value,\"Search\",\"left=5,top=140,height=285" +
                    ",width=785,scrollbars=1\");\r\n\r\n        }\r\n\r\n        function IMG1_onclick() {\r\n\r\n     " +
                    "   }\r\n\r\n        //---- Added By Taylor  27-Apr-2019 (Tsk-Id 592)  \r\n        function" +
                    " dataTableinit() {\r\n            DataTableConfig.noDatatable = true;\r\n            $" +
                    "(\'.tblGrid\').applyDataTable();\r\n        }\r\n\r\n\r\n    </script>\r\n    <style type=\"t" +
                    "ext/css\">\r\n        .TotalOTHrstable {\r\n            margin: 10px;\r\n            font-" +
                    "size: 18px;\r\n            border: 1px solid #e7e7e7;\r\n            background: #f8f8f" +
                    "8;\r\n        }\r\n\r\n            .TotalOTHrstable td {\r\n                padding: 5px;\r\n " +
                    "               border: 1px solid #e7e7e7;\r\n            }\r\n\r\n        .TotalOTHrsHea" +
                    "d {\r\n            padding: 5px;\r\n            font-size: 14px;\r\n            border: 1px" +
                    " solid #e7e7e7;\r\n            color: Black;\r\n            background-color: #9cb9b6;" +
                    "\r\n        }\r\n\r\n\r\n        .TotalCOHrstable {\r\n            margin: 10px;\r\n            f" +
                    "ont-size: 14px;\r\n            border: 1px solid #e7e7e7;\r\n            background: #f" +
                    "8f8f8;\r\n        }\r\n\r\n            .TotalCOHrstable td {\r\n                padding: 5px;" +
                    "\r\n                border: 1px solid #e7e7e7;\r\n            }\r\n\r\n            .TotalCO" +
                    "Hrstable th {\r\n                border: 1px solid #e7e7e7;\r\n                padding: 5" +
                    "px;\r\n                font-size: 14px;\r\n                background-color: #9cb9b6;\r\n " +
                    "               color: Black;\r\n            }\r\n    </style>\r\n");
            // checknum keeps a value if Number() gives a non-zero number or exactly zero, and
            // reformats it to two decimals. For example, "5" becomes "5.00" and "" becomes "0.00",
            // because Number("") is 0, while "abc" gives NaN, shows an error and resets the box to
            // "0". It then posts the .InOTHrs and .OutOTHrs values to OTEntry.aspx/CalculateOTHrs.
            // The returned d value, fixed to two decimals, goes into .TotalOTHrs.
            __ctrl.TemplateControl = this;
            // Two openSearch functions are declared in the same script block. In JavaScript the
            // later declaration replaces the earlier one, so calls to openSearch open
            // GenericMultiSearch.aspx. openEmployeeSearch stores parntId plus the ref name into
            // the hidden field named by hdnfield, then opens GenericSerach.aspx with the query
            // name; its hdnFilter argument is used only in commented-out lines.
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        522, 
                        8508, 
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Fills the header content control that is passed in. The add order is also the render
        /// order, so the SpineLapp.js tag comes before the SpineTooltip.js tag and the inline
        /// functions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
            // AddParsedSubObject is reached through the IParserAccessor interface, the same path
            // the parser uses for markup children, so the literals become ordinary child controls
            // of __ctrl.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl2);
        }

        /// <summary>
        /// Opens the wrapping div for the body content. The matching closing tag lies beyond the
        /// literals built in this file.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl __ctrl;
            // Only markup and whitespace: the literal has no ID and no page field, so nothing on
            // the server can look it up later.
            __ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        9137, 
                        21, 
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Creates the AJAX script manager and exposes it through the ScriptManager1 field. Unlike
        /// the labels and menu, it doesn't call ApplyStyleSheetSkin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager __ctrl;
            __ctrl = new System.Web.UI.ScriptManager();
            // The field is assigned before the ID and the other properties are set, so page code
            // reading ScriptManager1 after the tree is built sees the fully configured control.
            this.ScriptManager1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "ScriptManager1";
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        9158, 
                        84, 
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Returns whitespace placed between sibling controls in the body; it renders nothing
        /// visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        9242, 
                        10, 
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Opens the 750px SpineTabBody table and its first cell, which holds the page title label
        /// built next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"" +
                    "750px\">\r\n                    <tr>\r\n                        <td class=\"SpineTD\">\r" +
                    "\n                            ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        9333, 
                        194, 
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the title label and publishes it as Label1, so code can change the heading at run
        /// time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = __ctrl;
            __ctrl.TemplateControl = this;
            // The page's stylesheet skin is applied before Text and the attribute are set, so any
            // skin values for a Label are overridden by the explicit settings below.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label1";
            __ctrl.Text = "OT Single Entry - HOD";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-newfeature", "otEntryHOD");
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        9527, 
                        108, 
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Closes the title row and opens the padTop10 cell that holds the success and error
        /// message labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <" +
                    "tr>\r\n                        <td class=\"padTop10\">\r\n                         " +
                    "   ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        9635, 
                        161, 
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the informational message label, reachable from page code as lblMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblMsg";
            // The three-argument FromArgb overload sets alpha to 255, giving opaque
            // rgb(0,102,153), which is #006699. This keeps informational messages visibly distinct
            // from the red error label.
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        9796, 
                        70, 
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Returns whitespace between lblMsg and lblErrMsg inside the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        9866, 
                        30, 
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the error label. The inline script addresses it as parntId + 'lblErrMsg', so the
        /// rendered client ID must equal that prefix plus this ID. checknum clears its innerHTML
        /// whenever a numeric entry is accepted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblErrMsg";
            // A named color, so the rendered style is color:Red rather than a hex value.
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        9896, 
                        69, 
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Closes the message row and opens the padded tdNoLeft cell that holds the action menu and
        /// employee picker tables.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <" +
                    "tr>\r\n                        <td class=\"padBotm10 padTop10 tdNoLeft\">\r\n        " +
                    "                    ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        9965, 
                        180, 
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Returns indentation whitespace inside the tdNoLeft cell, ahead of the nested layout
        /// tables.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        10191, 
                        34, 
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Opens two nested full-width tables and a cell with zero left padding. The action menu is
        /// rendered there, so it lines up with the cell edge.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table style=\"width: 100%\" cellpadding=\"0\" ce" +
                    "llspacing=\"0\">\r\n                                        <tr>\r\n                 " +
                    "                           <td>\r\n                                               " +
                    " <table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n                        " +
                    "                            <tr>\r\n                                            " +
                    "            <td style=\"padding-left: 0px;\">\r\n                                " +
                    "                            ");
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        10264, 
                        504, 
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the "Add New" action. Text carries a leading space to separate the label from the
        /// icon, while Value has none. A MenuItemClick handler that compares e.Item.Value must
        /// therefore test "Add New" without the space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control14() {
            System.Web.UI.WebControls.MenuItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.MenuItem();
            __ctrl.ImageUrl = "~/Images/add.gif";
            __ctrl.Text = " Add New";
            __ctrl.ToolTip = "Add New";
            __ctrl.Value = "Add New";
            return __ctrl;
        }

        /// <summary>
        /// Builds the "Delete" action. Text and ToolTip both start with a space, but Value is
        /// exactly "Delete", which is what a click handler receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control15() {
            System.Web.UI.WebControls.MenuItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.MenuItem();
            __ctrl.ImageUrl = "~/Images/Del2.png";
            __ctrl.Text = " Delete";
            __ctrl.ToolTip = " Delete";
            __ctrl.Value = "Delete";
            return __ctrl;
        }

        /// <summary>
        /// Builds the "Filter Data" action. Its Value matches its ToolTip exactly, and its Text
        /// differs only by the leading space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control16() {
            System.Web.UI.WebControls.MenuItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.MenuItem();
            __ctrl.ImageUrl = "~/Images/Filter.png";
            __ctrl.Text = " Filter Data";
            __ctrl.ToolTip = "Filter Data";
            __ctrl.Value = "Filter Data";
            return __ctrl;
        }

        /// <summary>
        /// Appends the three top-level items to the collection it is given. With horizontal
        /// orientation they show left to right as Add New, Delete, Filter Data. None of them has
        /// child items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.WebControls.MenuItemCollection __ctrl) {
            System.Web.UI.WebControls.MenuItem __ctrl1 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.MenuItem __ctrl2 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.MenuItem __ctrl3 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl3);
        }

        /// <summary>
        /// Single style entry giving menu items the AddPanelStyle CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle __BuildControl__control18() {
            System.Web.UI.WebControls.MenuItemStyle __ctrl;
            __ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            __ctrl.CssClass = "AddPanelStyle";
            return __ctrl;
        }

        /// <summary>
        /// LevelMenuItemStyles applies its entries by depth, so the first entry styles the
        /// top-level items. With one entry, only the top level gets AddPanelStyle, which covers all
        /// items built here since none have children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.WebControls.MenuItemStyleCollection __ctrl) {
            System.Web.UI.WebControls.MenuItemStyle __ctrl1 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Builds the action menu as a horizontal strip, publishes it as Menu1 and wires clicks to
        /// the server handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu __BuildControlMenu1() {
            System.Web.UI.WebControls.Menu __ctrl;
            __ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Menu1";
            // Turns off bold for the whole menu, so the item text renders in normal weight unless
            // a style class changes it.
            __ctrl.Font.Bold = false;
            __ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            __ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            // Items and level styles are filled on the live collections of the new menu, so the
            // helpers must receive __ctrl.Items and __ctrl.LevelMenuItemStyles, not new
            // collections.
            this.__BuildControl__control13(__ctrl.Items);
            this.__BuildControl__control17(__ctrl.LevelMenuItemStyles);
            // A click posts the page back and raises Menu1_MenuItemClick with the clicked item.
            // The handler tells the three actions apart by the item's Value.
            __ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        10768, 
                        1338, 
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Closes the menu cell and opens the next cell, which holds the employee picker panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                 " +
                    "                       <td>\r\n                                                      " +
                    "      ");
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        12106, 
                        187, 
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Opens the small table inside the panel and its first, 20px-high cell, which holds the
        /// "Employee *" caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <table>\r\n      " +
                    "                                                              <tr>\r\n            " +
                    "                                                                <td style=\"height" +
                    ": 20px; padding-left: 0px\">\r\n                                                     " +
                    "               ");
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        12319, 
                        343, 
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the employee caption and publishes it as lblEmployee. The trailing asterisk marks
        /// the field as required in the UI.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmployee() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployee = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblEmployee";
            __ctrl.Text = "Employee *";
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        12662, 
                        73, 
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens the cell for the read-only employee text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n  " +
                    "                                                                      <td>\r\n     " +
                    "                                                                       ");
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        12735, 
                        235, 
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the 300px employee box and publishes it as lEmp. Its value comes from the search
        /// popup rather than typing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllEmp() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "input1";
            __ctrl.ID = "lEmp";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            // ReadOnly renders the readonly attribute, so the user can't type into the box.
            // ASP.NET also doesn't load a posted change into Text for a read-only TextBox, so a
            // value written into it by client script isn't picked up as Text on postback.
            __ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        12970, 
                        100, 
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Ends the caption-and-box row with an icon link. The link calls openEmployeeSearch with
        /// HdnEmp, txtHFld and the OTEntryRequestEmployee query, so the txtHFld hidden field
        /// receives parntId + 'HdnEmp' before the GenericSerach.aspx popup opens. The image's
        /// onclick returns the result of IMG1_onclick, which is empty and returns undefined, so the
        /// default click is not cancelled and the link's href still runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n  " +
                    "                                                                      <td>\r\n     " +
                    "                                                                           <a href" +
                    "=\"javascript:openEmployeeSearch(\'HdnEmp\',\'txtHFld\',\'OTEntryRequestEmployee\',\'hdnFi" +
                    "lterCond\')\">\r\n                                                                     " +
                    "           <img id=\"Img8\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()" +
                    "\" src=\"../../Images/emp1.gif\"\r\n                                                     " +
                    "                   width=\"16\" height=\"16\" />\r\n                                     " +
                    "                               </a>\r\n                                               " +
                    "                 </td>\r\n                                                           " +
                    "     </tr>\r\n                                                                </table" +
                    ">\r\n                                                            ");
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        13070, 
                        1001, 
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Groups the employee caption, text box and search link into a Panel, which renders as a
        /// div. It has no ID and no page field, so code reaches its children through their own
        /// fields. The children are added in markup order: opening table, caption, cell break, text
        /// box, then search link and closing table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControl__control20() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control21();
            // The accessor is taken after the first literal is built but before any child is
            // added, so every child is added through the same parser interface in sequence.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblEmployee();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControllEmp();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__ctrl5);
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        12293, 
                        1790, 
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Closes the panel's cell and opens a right-aligned cell, which puts Label2 and the
        /// reports drop-down at the far right of the menu row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                 " +
                    "                       <td align=\"right\">\r\n                                      " +
                    "                      ");
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        14083, 
                        201, 
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds an empty label published as Label2. Being empty, it renders as an empty span
        /// until code sets its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label2";
            __ctrl.Text = "";
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        14284, 
                        58, 
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Returns whitespace between Label2 and the reports drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        14342, 
                        62, 
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the reports drop-down, publishes it as cboReports and makes a selection change
        /// submit the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboReports() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboReports = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "cboReports";
            // AutoPostBack adds an onchange script that submits the form as soon as the user picks
            // a different entry, with no button press needed.
            __ctrl.AutoPostBack = true;
            // On that postback the server compares the posted value with the stored one and raises
            // cboReports_SelectedIndexChanged only when they differ. Reselecting the current entry
            // therefore triggers no handler.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.cboReports_SelectedIndexChanged);
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        14404, 
                        207, 
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Closes the right-aligned cell, the inner table and the menu row, adds a 10px spacer row,
        /// then opens a tdNoLeft cell. The content that follows is placed in that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                 " +
                    "                   </tr>\r\n                                                </table" +
                    ">\r\n                                            </td>\r\n                           " +
                    "             </tr>\r\n                                        <tr style=\"height: 1" +
                    "0px;\">\r\n                                            <td></td>\r\n                  " +
                    "                      </tr>\r\n                                        <tr>\r\n   " +
                    "                                         <td class=\"tdNoLeft\">\r\n                    " +
                    "                            ");
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        14611, 
                        611, 
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Returns indentation whitespace inside the new tdNoLeft cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new System.Object[] {
                        __ctrl, 
                        null, 
                        15268, 
                        54, 
                        true});
            return __ctrl;
        }
    }
}
