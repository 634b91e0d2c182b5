/*
 * Builds the control tree for an administration page that manages user profile email addresses and
 * passwords. The constructor records the page's app-relative path and, on the first construction
 * only, a wrapped list of the markup and code files the page depends on, kept in static fields
 * shared by all instances. Private builder methods each create one piece of the page: some return
 * LiteralControl chunks of fixed HTML, CSS and client script, and others return configured server
 * controls (a ScriptManager, labels, date text boxes and calendar extenders) that they also store
 * in the page's named members. Each builder passes its new control to
 * __PageInspector_SetTraceData. That call forwards the control to an optional tracing helper only
 * when a reflected method reference is present, so rendering does not depend on the helper. The
 * date text boxes, their calendar extenders and the plain image inputs are tied together only by
 * matching ID strings, so those strings must be changed together.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class adm_mngemailpass_aspx : global::ADM_MngEmailPass, global::System.Web.IHttpHandler {
        
        #line hidden
        
        /// <summary>
        /// Static flag shared by every instance of the page type in the application domain. It
        /// starts false, and the first constructor run sets it to true after storing the dependency
        /// list, so later instances skip building that list again.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped dependency list returned by GetWrappedFileDependencies. It is typed as
        /// object because that method returns an opaque value. The field is written only inside the
        /// first-construction branch and then reused by every later instance.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Creates the page handler for one request. It sets the app-relative path on each
        /// construction, builds the static dependency list once, and then sets the script timeout.
        /// The DebuggerNonUserCode attribute makes the debugger step over this constructor by
        /// default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public adm_mngemailpass_aspx() {
            string[] dependencies;
            // The path is set before the dependency work and matches the page's own markup entry
            // in the dependency list below. It is assigned on every instance because it is
            // per-instance state, unlike the static dependency fields.
            this.AppRelativeVirtualPath = "~/ADM/MngEmailPass.aspx";
            // Check-then-set on a static flag. Only the first constructed instance enters this
            // branch, and all later ones reuse the stored list.
            if ((global::ASP.adm_mngemailpass_aspx.@__initialized == false)) {
                // Ten entries: the master page with its code file, this page with its code file,
                // and three user controls, each listed as markup plus code (2 + 2 + 6 = 10).
                // Adding a dependency requires growing this array size as well as adding an
                // assignment, or the new index throws IndexOutOfRangeException.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/ADM/MngEmailPass.aspx";
                dependencies[2] = "~/ADM/MngEmailPass.aspx.cs";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies is inherited from the page base class and converts
                // the virtual paths into the form the page framework keeps. The result is stored
                // statically so the conversion runs only once.
                global::ASP.adm_mngemailpass_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the list is stored. If GetWrappedFileDependencies
                // throws, the flag stays false and the next instance tries again instead of
                // running with a null dependency list.
                global::ASP.adm_mngemailpass_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is measured in seconds. Unlike the dependency list, it is
            // assigned on every construction, outside the first-run guard.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the first literal placed into the head content: two meta tags asking the browser
        /// for a half-second blend transition on page enter and page exit. The text is emitted
        /// exactly as written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\'Page-Enter\' content=\'blendTrans(Duration=0.5)\' />\r\n    <" +
                    "meta http-equiv=\'Page-Exit\' content=\'blendTrans(Duration=0.5)\' />\r\n    ");
            // Setting TemplateControl records this page as the literal's owning template, as the
            // other builders that set it also do.
            @__ctrl.TemplateControl = this;
            // Trace payload layout shared by every builder in this class: the control itself, a
            // null component path, two integer position values, and a flag. The flag is true for
            // plain-text literals and false for server controls such as labels, text boxes and
            // extenders.
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 468, 
                        /* Parameter 4: Column Number */ 151, 
                        /* Parameter 5: Is TextView */ true};
            // Hands the payload to the optional tracing hook. When no helper method is available
            // the call does nothing, so the returned control is the same either way.
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        /// <summary>
        /// Looks up a public method on the tracing helper type by name. Type.GetType is called with
        /// throwOnError and ignoreCase both false, so a missing or unloadable assembly yields null
        /// instead of an exception. In that case the method returns null rather than a MethodInfo.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type objType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (objType != null) {
                // GetMethod(string) searches public methods only and returns null when no method
                // has that name. The caller therefore has to tolerate a null result.
                return objType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards a trace payload to the cached helper method. Each element of the parameters
        /// array becomes one argument of that method.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // This null check is what makes tracing optional. Without it, every builder would
            // throw a NullReferenceException whenever the helper could not be resolved.
            if (__PageInspector_SetTraceDataMethod != null) {
                // The helper is invoked with a null target, which reflection permits only for
                // static methods.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the large head literal that loads the grid, tooltip and DataTables scripts,
        /// defines page CSS and declares the page's client functions. In the CSS, 20px header line
        /// heights apply to the panel and to all th elements, tdwidth cells get width 1px, and the
        /// ml10 and addfilters classes set margins. dataTableinit flags
        /// DataTableConfig.noDatatable, applies applyDataTable to tblGrid tables and freezes
        /// columns on cFreezeTbl tables. The selector #ctl00_BodyContentPlaceHolder_Panel1 and the
        /// postback targets ctl00$BodyContentPlaceHolder$... embed the naming-container ids of the
        /// content placeholder, so renaming that placeholder, the panel or those buttons silently
        /// breaks the styling and the postbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            // Grid helpers in this script: SelectheaderAll sets the first input in each GridView1
            // row to the header checkbox's state. CheckAll scans gvAssignRole rows from index 1
            // and cells from index 4, and when a cell's first input has the clicked checkbox's id
            // and that box is checked, it ticks the row's first-cell checkbox. RowChecked ticks
            // the row checkbox and, when the edited field's first CSS class is clsMobileLogin,
            // calls EnableMobileMarkInOut. The openSearch variants store the target control id in
            // a hidden field and open GenericMultiSearch.aspx or GenericSerach.aspx in a popup,
            // adding reqfor=HR when hdnCallFrm holds 'hr'.
            global::System.Web.UI.LiteralControl @__ctrl;
            // Password-form rules in this script: validateSpecialChars accepts an empty string,
            // and otherwise requires every character to be a letter, a digit or one of ~ @ # ^ $ ?
            // / \ _. For example, "Ab#1" passes, while "Ab-1" fails on the hyphen. validateForm
            // clears both message labels and checks the prefix and then the suffix box, showing an
            // error through messageMgr and stopping at the first failure. On success it greys out
            // and disables btnSetPassword, disables btnCancel and posts back as btnSetPassword.
            // ValidateEmail rejects a non-empty value containing any listed punctuation, or whose
            // '@' is missing or first. ValidateData, ValidateDataPass and SetDefaultPWDYes each
            // call SpnDisableButton and then post back as btnOk, btnSetDefaultPassword and
            // btnResetPasswordYES respectively.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\'text/javascript\'></scrip" +
                    "t>\r\n    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript" +
                    "\"></script>\r\n    <script src=\"../navbar_files/DataTables/datatables.min.js\" t" +
                    "ype=\"text/javascript\"></script>\r\n    <style type=\"text/css\">\r\n        #ctl00_Bo" +
                    "dyContentPlaceHolder_Panel1 th {\r\n            line-height: 20px !important;\r\n   " +
                    "     }\r\n\r\n        .MngEmailPassLeaveSandGrace {\r\n            width: 80px;\r\n        " +
                    "    text-align: right;\r\n        }\r\n\r\n        th {\r\n            line-height: 20px " +
                    "!important;\r\n        }\r\n\r\n        .addfilters {\r\n            margin-left: 160p" +
                    "x; /*200px;*/\r\n            width: 350px;\r\n        }\r\n\r\n        .tbladdfilters {\r\n " +
                    "           margin-right: 200px;\r\n            width: 260px;\r\n        }\r\n\r\n        .t" +
                    "bltop {\r\n            margin-top: -20px;\r\n        }\r\n\r\n        .tdwidth {\r\n            " +
                    "width: 1px;\r\n        }\r\n\r\n        .Cust-Pager td {\r\n            background-color: whi" +
                    "te !important;\r\n        }\r\n\r\n        .cStatusHeight {\r\n            height: 38px;" +
                    "\r\n        }\r\n\r\n        .ml10 {\r\n            margin-left: 10px;\r\n        }\r\n    </s" +
                    "tyle>\r\n    <script type=\"text/javascript\">\r\n        function dataTableinit() {" +
                    "\r\n            DataTableConfig.noDatatable = true;\r\n            $(\'.tblGrid\').app" +
                    "lyDataTable();\r\n            //---- Added By Anil 30-Jun-2020 (Tsk-Id 1733" +
                    ")   \r\n            $(\'.cFreezeTbl\').FreezeColumns();\r\n        }\r\n        //Added   " +
                    "on 25/04/2024 for  PMS TASK ID  4484\r\n        function IMG1_onclick() {\r\n\r\n\r\n   " +
                    "     }\r\n        function openSearchSingle(ref, hdnfield, hdnQuery) {\r\n            " +
                    "document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            v" +
                    "ar datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery, \"Search" +
                    "\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n        }\r\n        //END" +
                    "  PMS TASK ID  4484\r\n        function openSearch(ref, hdnfield, hdnQuery) {\r\n    " +
                    "        document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n     " +
                    "       var datepopup;\r\n\r\n            // Added by deepak on 24-Jul-2015\r\n        " +
                    "    if ($(\'#\' + parntId + \'hdnCallFrm\').val() == \'hr\') { datepopup = window.op" +
                    "en(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR\", \"Search\", \"" +
                    "left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n            else { datepopu" +
                    "p = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery, \"Search\", \"le" +
                    "ft=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n        }\r\n\r\n        function " +
                    "openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {\r\n            document.g" +
                    "etElementById(parntId + hdnfield).value = parntId + ref;\r\n            var datepop" +
                    "up;\r\n\r\n\r\n            // Added by deepak on 24-Jul-2015\r\n            if ($(\'#\' + par" +
                    "ntId + \'hdnCallFrm\').val() == \'hr\') { datepopup = window.open(\"../GenericMultiSe" +
                    "arch.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR&mStatus=\" + document.getElementById(" +
                    "parntId + \'hdnEmpStatus\').value + \"&FilterCond=\" + document.getElementById(par" +
                    "ntId + hdnFilter).value, \"Search\", \"left=5,top=140,height=285,width=785,scrollba" +
                    "rs=1\"); }\r\n            else { datepopup = window.open(\"../GenericMultiSearch.aspx" +
                    "?CallFrom=\" + hdnQuery + \"&mStatus=\" + document.getElementById(parntId + \'hdnEmpS" +
                    "tatus\').value + \"&FilterCond=\" + document.getElementById(parntId + hdnFilter).val" +
                    "ue, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n        }\r\n\r" +
                    "\n        function SelectheaderAll(headerchk) {\r\n            var gvcheck = docume" +
                    "nt.getElementById(parntId + \"GridView1\");\r\n            var i;\r\n\r\n            if (hea" +
                    "derchk.checked) {\r\n                for (i = 0; i < gvcheck.rows.length; i++) {\r\n    " +
                    "                var inputs = gvcheck.rows[i].getElementsByTagName(\'input\');\r\n       " +
                    "             if (inputs.length > 0) {\r\n                        inputs[0].checked = t" +
                    "rue;\r\n                    }\r\n                }\r\n            }\r\n            else {\r\n   " +
                    "             for (i = 0; i < gvcheck.rows.length; i++) {\r\n                    var i" +
                    "nputs = gvcheck.rows[i].getElementsByTagName(\'input\');\r\n                    if (i" +
                    "nputs.length > 0) {\r\n                        inputs[0].checked = false;\r\n           " +
                    "         }\r\n                }\r\n            }\r\n        }\r\n\r\n        //        function " +
                    "SelectItemsAssignValue1(selectedval) {\r\n        //            try {\r\n        //     " +
                    "           var gvcheck = document.getElementById(parntId + \"GridView1\");\r\n        " +
                    "//                var i;\r\n        //                for (i = 1; i < (gvcheck.rows.le" +
                    "ngth - 1); i++) {\r\n        //                    document.getElementById(gvcheck.row" +
                    "s[0].cells[0].childNodes[0].id).checked = true;\r\n        //                    var cb" +
                    "o1 = gvcheck.rows[i].cells[1].childNodes[0].id;\r\n        //                    var chk" +
                    " = gvcheck.rows[i].cells[0].childNodes[0].id;\r\n        //                    if (selec" +
                    "tedval.length > 0) {\r\n        //                        document.getElementById(cbo" +
                    "1).value = selectedval.value;\r\n        //                        document.getElement" +
                    "ById(chk).checked = true;\r\n        //                    }\r\n        //              " +
                    "  }\r\n        //            } catch (ai) { }\r\n        //        }\r\n        //        fu" +
                    "nction SelectItemsAssignValue2(selectedval) {\r\n        //            try {\r\n        //" +
                    "                var gvcheck = document.getElementById(parntId + \"GridView1\");\r\n      " +
                    "  //                var i;\r\n        //                for (i = 1; i < (gvcheck.rows.len" +
                    "gth - 1); i++) {\r\n        //                    document.getElementById(gvcheck.rows" +
                    "[0].cells[0].childNodes[0].id).checked = true;\r\n        //                    var cbo" +
                    "2 = gvcheck.rows[i].cells[11].childNodes[0].id;\r\n        //                    var ch" +
                    "k = gvcheck.rows[i].cells[0].childNodes[0].id;\r\n        //                    if (sel" +
                    "ectedval.length > 0) {\r\n        //                        document.getElementById(c" +
                    "bo2).value = selectedval.value;\r\n        //                        document.getEleme" +
                    "ntById(chk).checked = true;\r\n        //                    }\r\n        //            " +
                    "    }\r\n        //            } catch (ai) { }\r\n        //        }\r\n        //        " +
                    "function SelectItemsAssignValue3(selectedval) {\r\n        //            try {\r\n    " +
                    "    //                var gvcheck = document.getElementById(parntId + \"GridView1\")" +
                    ";\r\n        //                var i;\r\n        //                for (i = 1; i < (gvche" +
                    "ck.rows.length - 1); i++) {\r\n        //                    document.getElementById" +
                    "(gvcheck.rows[0].cells[0].childNodes[0].id).checked = true;\r\n        //          " +
                    "          var cbo3 = gvcheck.rows[i].cells[12].childNodes[0].id;\r\n        //      " +
                    "              var chk = gvcheck.rows[i].cells[0].childNodes[0].id;\r\n        //     " +
                    "               if (selectedval.length > 0) {\r\n        //                        docu" +
                    "ment.getElementById(cbo3).value = selectedval.value;\r\n        //                 " +
                    "       document.getElementById(chk).checked = true;\r\n        //                    }" +
                    "\r\n        //                }\r\n        //            } catch (ai) { }\r\n        //    " +
                    "    }\r\n\r\n        function mover(strname) {\r\n            document.getElementById(pa" +
                    "rntId + \'lblEmpName\').innerHTML = strname;\r\n        }\r\n\r\n        function mout() {" +
                    "\r\n            document.getElementById(parntId + \'lblEmpName\').innerHTML = \"\";\r\n   " +
                    "     }\r\n\r\n        //        function ValidateGrid(gv) {\r\n        //            var a" +
                    "bc = false;\r\n        //            for (var i = 1; i < gv.rows.length; i++) {\r\n\r\n   " +
                    "     //                var chkRole = gv.rows[i].cells[0].childNodes[0].id;\r\n\r\n  " +
                    "      //                if (chkRole != \"\") {\r\n        //                    if (docum" +
                    "ent.getElementById(chkRole).checked) {\r\n        //                        var txtMai" +
                    "l = gv.rows[i].cells[5].childNodes[0].id;\r\n        //                        var nam" +
                    "e = gv.rows[i].cells[3].innerText;\r\n        //                        if (ValidateEm" +
                    "ail(txtMail) == false) {\r\n        //                            document.getEleme" +
                    "ntById(parntId + \'lblErrMsg\').innerHTML = \"* Invalid Mail-Id of \" + name + \"\";\r\n " +
                    "       //                            return false;\r\n        //                        }" +
                    "\r\n        //                        abc = true;\r\n        //                    }\r\n      " +
                    "  //                }\r\n        //            }\r\n\r\n        //            if (abc == false)" +
                    " {\r\n\r\n        //                document.getElementById(parntId + \'lblErrMsg\').innerHTM" +
                    "L = \"Select atleast one record to save.\";\r\n\r\n        //                return false;" +
                    "\r\n        //            }\r\n\r\n        //            return true;\r\n        //        }\r" +
                    "\n\r\n        function CheckAll(chk) {\r\n            var gvcheck = document.getElement" +
                    "ById(parntId + \"gvAssignRole\");\r\n            var i, j;\r\n            for (i = 1; i" +
                    " < gvcheck.rows.length; i++) {\r\n                var inputAll = gvcheck.rows[i].cell" +
                    "s[0].getElementsByTagName(\'input\');\r\n\r\n                for (j = 4; j < gvcheck.ro" +
                    "ws[i].cells.length; j++) {\r\n                    var input = gvcheck.rows[i].cells[" +
                    "j].getElementsByTagName(\'input\');\r\n\r\n                    if (input[0].id == chk.i" +
                    "d) {\r\n                        if (chk.checked) {\r\n                            inputA" +
                    "ll[0].checked = true;\r\n                        }\r\n                    }\r\n          " +
                    "      }\r\n\r\n            }\r\n        }\r\n\r\n        function RowChecked(txt, chk) {\r\n      " +
                    "      chk.checked = true;\r\n\r\n            //---- Added By Anil 24-Jul-2019 (T" +
                    "sk-Id 808)   \r\n            if (txt.classList[0] == \"clsMobileLogin\") {\r\n             " +
                    "   EnableMobileMarkInOut(txt);\r\n            }\r\n        }\r\n\r\n        function ValidateE" +
                    "mail(fld) {\r\n            var x = document.getElementById(fld).value;\r\n            " +
                    "if (x != \"\") {\r\n                if (x.trim().indexOf(\"#\") > -1 || x.trim().indexOf" +
                    "(\"$\") > -1 || x.trim().indexOf(\"%\") > -1 ||\r\n                    x.trim().indexOf(" +
                    "\"&\") > -1 || x.trim().indexOf(\"^\") > -1 || x.trim().indexOf(\"*\") > -1 ||\r\n       " +
                    "             x.trim().indexOf(\"?\") > -1 || x.trim().indexOf(\"<\") > -1 || x.trim().i" +
                    "ndexOf(\">\") > -1 ||\r\n                    x.trim().indexOf(\"(\") > -1 || x.trim().ind" +
                    "exOf(\")\") > -1 || x.trim().indexOf(\",\") > -1 ||\r\n                    x.trim().indexOf(" +
                    "\":\") > -1 || x.trim().indexOf(\"~\") > -1 || x.trim().indexOf(\"+\") > -1 ||\r\n       " +
                    "             x.trim().indexOf(\"/\") > -1 || x.trim().indexOf(\"\\\\\") > -1 || x.trim()." +
                    "indexOf(\"[\") > -1 ||\r\n                    x.trim().indexOf(\"]\") > -1 || x.trim().ind" +
                    "exOf(\"{\") > -1 || x.trim().indexOf(\"}\") > -1 ||\r\n                    x.trim().indexO" +
                    "f(\"\'\") > -1 || x.trim().indexOf(\";\") > -1 || x.trim().indexOf(\"!\") > -1) {\r\n     " +
                    "               return false;\r\n                }\r\n\r\n                var atpos = x.i" +
                    "ndexOf(\'@\');\r\n                var dotpos = x.lastIndexOf(\'.\');\r\n                // Co" +
                    "mmented by deepak on 18-Jul-2014 \r\n                ////   if (atpos < 1 || dotpos " +
                    "< atpos + 2 || dotpos + 2 >= x.length) {\r\n                ////   return false;\r\n  " +
                    "              ////   }\r\n\r\n                if (atpos < 1) {\r\n                    re" +
                    "turn false;\r\n                }\r\n            }\r\n        }\r\n\r\n        function getWidth" +
                    "() {\r\n            try {\r\n\r\n            }\r\n            catch (ex) { }\r\n        }\r\n\r\n\r\n\r\n\r\n  " +
                    "      //-------------------------------- Manage Password Scripts --------------------" +
                    "----------------\r\n\r\n        function meHeighlight(ctl) {\r\n            ctl.style.ba" +
                    "ckgroundColor = \'#F8F8F8\';\r\n            ctl.style.fontWeight = \'Bold\';\r\n        }\r\n\r" +
                    "\n        function meUnHeighlight(ctl) {\r\n            ctl.style.backgroundColor = \'" +
                    "\';\r\n            ctl.style.fontWeight = \'Normal\';\r\n        }\r\n\r\n        function validat" +
                    "eForm() {\r\n\r\n            document.getElementById(parntId + \'lblMPassMsg\').innerHTM" +
                    "L = \'\';\r\n            document.getElementById(parntId + \'lblMPassErrMsg\').innerHTM" +
                    "L = \'\';\r\n\r\n            if (validateSpecialChars(document.getElementById(parntId +" +
                    " \'txtPassPrefix\').value) == false) {\r\n                //commented to add toaster" +
                    " on 09/11/2020 by Rohit for PMS Task 258\r\n                //document.getElementByI" +
                    "d(parntId + \'lblMPassErrMsg\').innerHTML = \'* Special characters are not allowed.'" +
                    ";\r\n                messageMgr.ShowError(\'* Special characters are not allowed.\')" +
                    ";\r\n                return false;\r\n            }\r\n\r\n            if (validateSpecia" +
                    "lChars(document.getElementById(parntId + \'txtPassSuffix\').value) == false) {\r\n   " +
                    "             //commented to add toaster on 09/11/2020 by Rohit for PMS Task 258\r\n  " +
                    "          // document.getElementById(parntId + \'lblMPassErrMsg\').innerHTML = \'*" +
                    " Special characters are not allowed.\';\r\n                messageMgr.ShowError(\'* Spec" +
                    "ial characters are not allowed.\');\r\n                return false;\r\n            }\r\n\r" +
                    "\n            document.getElementById(parntId + \"btnSetPassword\").style.background" +
                    "Color = \'#808080\';\r\n            document.getElementById(parntId + \"btnSetPassword" +
                    "\").disabled = true;\r\n            document.getElementById(parntId + \"btnCancel\").di" +
                    "sabled = true;\r\n            __doPostBack(\'ctl00$BodyContentPlaceHolder$btnSetPass" +
                    "word\', \'\');\r\n\r\n            return true;\r\n        }\r\n\r\n\r\n        function validateS" +
                    "pecialChars(SourceStr) {\r\n            var expr = /^[a-zA-Z0-9~@#\\^\\$\\?\\/\\\\_]+$/;\r\n\r\n " +
                    "           if (SourceStr.length > 0 && !SourceStr.match(expr)) { return false; }\r\n   " +
                    "         else { return true; }\r\n        }\r\n\r\n        //Added by Manoj on 23-Dec" +
                    "-2016\r\n        function ValidateData() {\r\n            SpnDisableButton();\r\n        " +
                    "    __doPostBack(\'ctl00$BodyContentPlaceHolder$btnOk\', \'\');\r\n        }\r\n\r\n        " +
                    "function ValidateDataPass() {\r\n            SpnDisableButton();\r\n            __doPost" +
                    "Back(\'ctl00$BodyContentPlaceHolder$btnSetDefaultPassword\', \'\');\r\n        }\r\n\r\n     " +
                    "   function SetDefaultPWDYes() {\r\n            SpnDisableButton();\r\n            __do" +
                    "PostBack(\'ctl00$BodyContentPlaceHolder$btnResetPasswordYES\', \'\');\r\n        }\r\n\r\n\r\n" +
                    "    </script>\r\n");
            // Owner assignment happens after construction, which works because the literal text is
            // already fixed in the constructor call.
            @__ctrl.TemplateControl = this;
            // The flag is true because this control is a text literal, not a server control.
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 705, 
                        /* Parameter 4: Column Number */ 13740, 
                        /* Parameter 5: Is TextView */ true};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the supplied head content container with its two literals. The meta-tag literal is
        /// added first and the script and style literal second. AddParsedSubObject appends children
        /// in call order, so swapping the calls would swap their order in the rendered head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            // The container is cast once to IParserAccessor and reused for both additions. That
            // interface is the control-tree entry point that accepts parsed child objects, rather
            // than going through Controls.Add directly.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Literal holding the opening div of the body content, emitted verbatim.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 14549, 
                        /* Parameter 4: Column Number */ 21, 
                        /* Parameter 5: Is TextView */ true};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager. The calendar extenders built below are AJAX extender
        /// controls, and such extenders need a ScriptManager on the page to register their client
        /// scripts. Unlike the labels and text boxes, this builder does not apply the stylesheet
        /// skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            // The new control is stored in the page's ScriptManager1 member before its ID is set,
            // so other page code can reach it through that member.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 14570, 
                        /* Parameter 4: Column Number */ 84, 
                        /* Parameter 5: Is TextView */ false};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that keeps the rendered markup's line breaks and indentation
        /// between server controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 14654, 
                        /* Parameter 4: Column Number */ 10, 
                        /* Parameter 5: Is TextView */ true};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the tab-body table at 100% width with zero padding and spacing, plus its first row
        /// and a SpineTD cell. The cell and row opened here are closed by the tags at the start of
        /// the literal built by __BuildControl__control8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\" class=\"S" +
                    "pineTabBody\">\r\n                    <tr>\r\n                        <td class=\"S" +
                    "pineTD\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 14745, 
                        /* Parameter 4: Column Number */ 193, 
                        /* Parameter 5: Is TextView */ true};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page heading label. ApplyStyleSheetSkin runs before ID and Text are
        /// assigned, so values set here take precedence over any stylesheet-theme skin for the same
        /// properties. The text begins with a leading space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = " User Profile Email/Pwd";
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 14938, 
                        /* Parameter 4: Column Number */ 81, 
                        /* Parameter 5: Is TextView */ false};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading cell and row, then opens a new row and cell that hold the filter
        /// layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <" +
                    "tr>\r\n                        <td>\r\n                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 15019, 
                        /* Parameter 4: Column Number */ 144, 
                        /* Parameter 5: Is TextView */ true};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation-only literal emitted between the surrounding markup pieces.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 15209, 
                        /* Parameter 4: Column Number */ 34, 
                        /* Parameter 5: Is TextView */ true};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens nested tables for the filter area. The outer table's first inner row is a
        /// 40px-high spacer cell spanning three columns. The next row has a three-column cell
        /// containing another table, whose first cell receives the joining-from-date label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                 " +
                    "       <tr>\r\n                                            <td>\r\n                     " +
                    "                           <table>\r\n                                               " +
                    "     <tr>\r\n                                                        <td style=\'hei" +
                    "ght: 40px\' colspan=\"3\"></td>\r\n                                                    </" +
                    "tr>\r\n                                                    <tr>\r\n                     " +
                    "                   <td colspan=\"3\">\r\n                                             " +
                    "               <table>\r\n                                                              " +
                    "      <tr>\r\n                                                                        <" +
                    "td>\r\n                                                                        ");
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 15279, 
                        /* Parameter 4: Column Number */ 834, 
                        /* Parameter 5: Is TextView */ true};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the start of the joining-date range. Label.Text is written to the
        /// response without HTML encoding, so the embedded br tag renders as a real line break and
        /// splits the caption over two lines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Joining From <br/>Date";
            @__ctrl.ID = "Label3";
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 16113, 
                        /* Parameter 4: Column Number */ 70, 
                        /* Parameter 5: Is TextView */ false};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the from-date label cell and opens the cell that holds the from-date text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    </td" +
                    ">\r\n                                                                    <td>\r\n    " +
                    "                                                                    ");
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 16183, 
                        /* Parameter 4: Column Number */ 223, 
                        /* Parameter 5: Is TextView */ true};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the from-date text box. Its MaxLength of 9 matches the dd-MMM-yy format of the
        /// calendar extender bound to it: two-digit day, hyphen, three-letter month abbreviation,
        /// hyphen, two-digit year gives 2 + 1 + 3 + 1 + 2 = 9 characters. A longer format would be
        /// cut off by the browser's length limit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtFromDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // This ID is the value CalendarExtender1 names as its TargetControlID, so the two must
            // stay identical.
            @__ctrl.ID = "txtFromDate";
            @__ctrl.CssClass = "input100";
            @__ctrl.MaxLength = 9;
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 16406, 
                        /* Parameter 4: Column Number */ 93, 
                        /* Parameter 5: Is TextView */ false};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation-only literal placed between the from-date text box and its calendar
        /// extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 16499, 
                        /* Parameter 4: Column Number */ 74, 
                        /* Parameter 5: Is TextView */ true};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the popup calendar for the from-date box. The casts to Control,
        /// ExtenderControlBase and ExtenderControl are needed because ID, Enabled and
        /// TargetControlID are declared on those base types. Format and PopupButtonID are set
        /// directly on the extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControlCalendarExtender1() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "CalendarExtender1";
            ((global::AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;
            // Dates picked from the calendar are written in this pattern, and the 9-character
            // MaxLength on txtFromDate depends on it.
            @__ctrl.Format = "dd-MMM-yy";
            // Must equal the id attribute of the plain image input written by the literal from
            // __BuildControl__control13. That input is not a server control, so only this string
            // links the two.
            @__ctrl.PopupButtonID = "imgbtnFromDate";
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtFromDate";
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 16573, 
                        /* Parameter 4: Column Number */ 329, 
                        /* Parameter 5: Is TextView */ false};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the from-date calendar button as a plain HTML image input with id imgbtnFromDate
        /// and a fixed 18x15 size. It then closes that cell and opens the next cell for the to-date
        /// label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        <inpu" +
                    "t id=\"imgbtnFromDate\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px" +
                    "; width: 18px\"\r\n                                                                  " +
                    "          type=\"image\" />\r\n                                                        " +
                    "            </td>\r\n                                                                 " +
                    "   <td>\r\n                                                                        ");
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 16902, 
                        /* Parameter 4: Column Number */ 487, 
                        /* Parameter 5: Is TextView */ true};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the end of the joining-date range. As with the from-date label,
        /// the unencoded br tag splits the caption over two lines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblexpToDate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblexpToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Joining To<br/> Date";
            @__ctrl.ID = "lblexpToDate";
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 17389, 
                        /* Parameter 4: Column Number */ 74, 
                        /* Parameter 5: Is TextView */ false};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the to-date label cell and opens the cell that holds the to-date text box, with a
        /// blank line in between.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    </td" +
                    ">\r\n                                                                    <td>\r\n\r" +
                    "\n                                                                        ");
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 17463, 
                        /* Parameter 4: Column Number */ 225, 
                        /* Parameter 5: Is TextView */ true};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the to-date text box, mirroring the from-date box. Its MaxLength of 9 fits the
        /// same dd-MMM-yy output of its calendar extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtToDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // CalendarExtender2 targets this ID, so renaming it here requires the same change in
            // that extender.
            @__ctrl.ID = "txtToDate";
            @__ctrl.CssClass = "input100";
            @__ctrl.MaxLength = 9;
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 17688, 
                        /* Parameter 4: Column Number */ 91, 
                        /* Parameter 5: Is TextView */ false};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation-only literal placed between the to-date text box and its extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 17779, 
                        /* Parameter 4: Column Number */ 74, 
                        /* Parameter 5: Is TextView */ true};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the popup calendar for the to-date box, configured like CalendarExtender1 but
        /// targeting txtToDate. It is opened by the imgbtnToDate input, and its dd-MMM-yy format
        /// keeps both range ends consistent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControlCalendarExtender2() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender2 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "CalendarExtender2";
            ((global::AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;
            // Both extenders use the same pattern, so the two date boxes hold values in one shared
            // textual form.
            @__ctrl.Format = "dd-MMM-yy";
            // Must equal the id attribute of the image input written by __BuildControl__control16.
            @__ctrl.PopupButtonID = "imgbtnToDate";
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtToDate";
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 17853, 
                        /* Parameter 4: Column Number */ 325, 
                        /* Parameter 5: Is TextView */ false};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the to-date calendar button as a plain image input with id imgbtnToDate, then
        /// closes the date row, the inner table and its enclosing cell and row. It opens a new row
        /// whose first tdwidth cell holds the company label. The tdwidth class sets width 1px in
        /// the head styles, so the cell collapses to the width of its content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        <inpu" +
                    "t id=\"imgbtnToDate\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px;" +
                    " width: 18px\"\r\n                                                                   " +
                    "         type=\"image\" />\r\n                                                       " +
                    "         </td>\r\n                                                                </t" +
                    "r>\r\n                                                            </table>\r\n         " +
                    "                                               </td>\r\n                             " +
                    "                       </tr>\r\n                                                    <" +
                    "tr>\r\n                                                        <td class=\"tdwidth\">\r" +
                    "\n                                                            ");
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 18178, 
                        /* Parameter 4: Column Number */ 798, 
                        /* Parameter 5: Is TextView */ true};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the company-name caption label with matching text and tooltip. The stylesheet
        /// skin is applied before both values, so these explicit values take precedence over the
        /// skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCompany() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCompany = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCompany";
            @__ctrl.Text = "Company Name";
            @__ctrl.ToolTip = "Compnay Name";
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 18976, 
                        /* Parameter 4: Column Number */ 97, 
                        /* Parameter 5: Is TextView */ false};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the company label cell and opens another 1px-wide tdwidth cell beside it in the
        /// same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n             " +
                    "                                           <td class=\"tdwidth\">\r\n                " +
                    "                                            ");
            System.Object[] pageInspectorParameters = new System.Object[5] {
                        /* Parameter 1: Primary LiteralControl */ @__ctrl, 
                        /* Parameter 2: Component Path */ null, 
                        /* Parameter 3: Line Number */ 19073, 
                        /* Parameter 4: Column Number */ 203, 
                        /* Parameter 5: Is TextView */ true};
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
    }


}
