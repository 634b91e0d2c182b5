/*
 * Builds the server-side control tree for the overtime entry page at ~/Atten/OTApr/OTEntry.aspx
 * and records the files it depends on. The first constructed instance fills a static dependency
 * cache, and every instance raises the script timeout. __BuildControlHeaderContent adds two
 * literals to the header container in a fixed order: meta tags first, then the stylesheet and the
 * client script that validates grid rows and posts back through the save button. Each
 * __BuildControl method creates one control, links it to this page and passes it to
 * __PageInspector_SetTraceData. That call forwards the control to a static trace method only when
 * that method reference is set, and does nothing otherwise.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Microsoft.VisualBasic;
    using System.Web.Services;
    using System.Data.SqlClient;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class atten_otapr_otentry_aspx : Atten_OTEntry, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of this page in the application domain. It
        /// becomes true once an instance has stored the dependency list, and after that
        /// constructors skip the setup block.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the object returned by GetWrappedFileDependencies for the ten virtual paths listed
        /// in the constructor. It is written only inside the first-instance block and is typed
        /// object because that method returns object.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Method reference that __PageInspector_SetTraceData invokes for each built control. While
        /// it is null, every trace call is a no-op and control building is unaffected.
        /// __PageInspector_LoadHelper returns a value of this type.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod;
        
        /// <summary>
        /// Runs for each page instance. It sets the page's virtual path, fills the shared
        /// dependency cache if it is not yet filled, and sets the script timeout. It creates no
        /// controls; the __BuildControl methods create those later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public atten_otapr_otentry_aspx() {
            string[] dependencies;
            // Relative URLs in the header script, such as ../../navbar_files/, resolve against
            // this location in the browser, so ../../ climbs from Atten/OTApr back to the site
            // root.
            this.AppRelativeVirtualPath = "~/Atten/OTApr/OTEntry.aspx";
            // The list is built only while the static flag is still false. After the flag is set,
            // further instances cost only the path and timeout assignments.
            if ((global::ASP.atten_otapr_otentry_aspx.@__initialized == false)) {
                // There is one slot per entry below: the master page and its code file, three user
                // controls with their code files, and this page's markup and code file. Adding an
                // entry without enlarging the array throws IndexOutOfRangeException.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[2] = "~/UserControls/Disclaimer.ascx";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/Atten/OTApr/OTEntry.aspx";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/Atten/OTApr/OTEntry.aspx.cs";
                // The inherited GetWrappedFileDependencies turns the virtual paths into the single
                // object that the page reports as its file dependencies. That object is kept in
                // the static field for all later instances.
                global::ASP.atten_otapr_otentry_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set after the store, so the dependency object is assigned before
                // setup is marked as done.
                global::ASP.atten_otapr_otentry_aspx.@__initialized = true;
            }
            // HttpServerUtility.ScriptTimeout is measured in seconds, so 30000000 allows a request
            // about 347 days (30000000 / 86400 ≈ 347.2) before ASP.NET ends it. It is applied on
            // every instance, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the first header literal: meta tags for page-enter and page-exit blend
        /// transitions of 0.5 seconds each, and a viewport tag that sets the width to the device
        /// width at scale 1.0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta htt" +
                    "p-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta name=\"viewport\" " +
                    "content=\"width=device-width, initial-scale=1.0\">\r\n    ");
            // Links the literal to this page as its template control before the trace call and
            // before the caller adds it to the header.
            @__ctrl.TemplateControl = this;
            // This is the trace argument array. Slot 0 is the control, slot 1 stays null, slots 2
            // and 3 carry fixed integers, and slot 4 is a flag. The array is forwarded unchanged,
            // and its five-element shape must match the traced method's parameter list, or Invoke
            // throws TargetParameterCountException.
            object[] p = new object[5];
            p[0] = @__ctrl;
            p[2] = 581;
            p[3] = 227;
            p[4] = true;
            // With no trace method loaded this returns at once, so the literal reaches the caller
            // the same either way.
            this.__PageInspector_SetTraceData(p);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a helper type by assembly-qualified name and returns its public method named
        /// helperName. It returns null when the type cannot be loaded, and callers treat null as
        /// tracing being unavailable.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type helperType;
            // The two false arguments turn off throwOnError and keep the match case-sensitive, so
            // a missing assembly yields null rather than an exception.
            helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualSt" +
                    "udio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken" +
                    "=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                // Type.GetMethod returns null when the type has no public method of that name, so
                // the result can be null even when the type loads.
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// This is the single funnel for tracing. Every __BuildControl method calls it once with
        /// its control and fixed values.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // The static field is read on each call, so once it is assigned, tracing applies to
            // every control built after that point.
            if ((global::ASP.atten_otapr_otentry_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                // The null target makes this a static-method call. Any exception the traced method
                // throws reaches the control builder wrapped in TargetInvocationException.
                global::ASP.atten_otapr_otentry_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the second header literal, which holds the page stylesheet and all client script
        /// for the OT grid. The script relies on jQuery, the messageMgr toaster and a global
        /// parntId prefix for server control IDs. The .gridwidth1 media queries overlap, and each
        /// uses !important, so the later block wins. At 1300px both the min-width 1300px and
        /// max-width 1300px rules match, and 1050px applies. At 1450px the 1401–1500 block replaces
        /// 100% with 1200px. Above 1700px only the first rule matches, giving 100%.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            // When an hours box changes, checknum rewrites a numeric entry to two decimals (8.5
            // becomes 8.50) and ticks that row's checkbox. Otherwise it shows an error, resets the
            // box to 0 and unticks the row. rowID is zero-based over data rows, so rows[rowID + 1]
            // skips the header: rowID 0 reaches rows[1]. It then posts the row's In and Out values
            // as JSON to the CalculateOTHrs page method and writes the reply, read from
            // response.d, into the row's .OTHRS total with two decimals.
            System.Web.UI.LiteralControl @__ctrl;
            // On save, validatechk visits only rows whose .chkSelect checkbox is ticked, climbing
            // three parents from the checkbox to the row. It runs ValidateOT on the In, Out and
            // total boxes, which accepts zero but rejects non-numbers, negatives, values over 24,
            // and a part after the point above 59: 8.30 passes, 7.90 fails. The total must not
            // exceed the row's .OTHrsActual text. Only then is btnEntrySave greyed and disabled,
            // and __doPostBack names it as the event target, because a disabled button cannot
            // submit itself.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../../navbar_files/SpineLapp.js\" type=\"text/javascript\"></sc" +
                    "ript>\r\n    <script src=\"../../navbar_files/DataTables/datatables.min.js\" typ" +
                    "e=\"text/javascript\"></script>\r\n    <style type=\"text/css\">\r\n        .inputOT {" +
                    "\r\n            border-right: #646466 1px solid;\r\n            border-top: #64" +
                    "6466 1px solid;\r\n            font-size: 11px;\r\n            border-left: #6464" +
                    "66 1px solid;\r\n            border-bottom: #646466 1px solid;\r\n            f" +
                    "ont-family: Verdana,Arial,Trebuchet MS, Helvetica;\r\n            text-align: righ" +
                    "t;\r\n            width: 50px;\r\n        }\r\n\r\n        .mainBox {\r\n            /*" +
                    "width: 90px;*/\r\n            box-shadow: none;\r\n            /*border: 1px solid" +
                    " #cccccc !important;*/\r\n            /*margin-bottom: 10px;*/\r\n            heigh" +
                    "t: 36px;\r\n        }\r\n\r\n            .mainBox:hover {\r\n                box-sha" +
                    "dow: none !important\r\n            }\r\n\r\n        .upperBox {\r\n            padding" +
                    ": 3px 1px;\r\n        }\r\n\r\n        .colorLegend {\r\n            height: 14px;\r\n " +
                    "           width: 14px;\r\n            float: left;\r\n            border-radius" +
                    ": 20px;\r\n            margin: 3px 0px;\r\n        }\r\n\r\n        .captionLegend {\r\n  " +
                    "          margin-left: 20px;\r\n        }\r\n\r\n        .RejectedApp {\r\n            ba" +
                    "ckground: #e5949463;\r\n        }\r\n\r\n            .RejectedApp:hover {\r\n              " +
                    "  background: #e5949463 !important;\r\n            }\r\n\r\n        \r\n        /*Added" +
                    " On 07/11/2023 For PMS Task ID : 3987*/\r\n        @media only screen and (min-w" +
                    "idth: 1300px) {\r\n          .gridwidth1 {\r\n                width: 100% !important" +
                    ";\r\n            }\r\n        }\r\n\r\n        @media only screen and (max-width: 13" +
                    "00px) {\r\n          .gridwidth1 {\r\n                width: 1050px !important;\r\n   " +
                    "         }\r\n        }\r\n\r\n         \r\n        @media only screen and (min-width" +
                    ": 1301px) and (max-width: 1400px) {\r\n          .gridwidth1 {\r\n                wi" +
                    "dth: 1130px !important;\r\n            }\r\n        }\r\n\r\n        @media only scr" +
                    "een and (min-width: 1401px) and (max-width: 1500px) {\r\n          .gridwidth1 {" +
                    "\r\n                width: 1200px !important;\r\n            }\r\n        }\r\n\r\n        " +
                    "@media only screen and (min-width: 1501px) and (max-width: 1600px) {\r\n        " +
                    "  .gridwidth1 {\r\n                width: 1350px !important;\r\n            }\r\n   " +
                    "     }\r\n\r\n        @media only screen and (min-width: 1601px) and (max-width: " +
                    "1700px) {\r\n          .gridwidth1 {\r\n                width: 1420px !important;" +
                    "\r\n            }\r\n        }\r\n        /*End */\r\n\r\n    </style>\r\n    <script ty" +
                    "pe=\"text/javascript\" language=\"javascript\">\r\n\r\n\r\n        //        function open" +
                    "Calendar(ref,hdnfield)\r\n        //        {  \r\n        //\t        document.ge" +
                    "tElementById(hdnfield).value= ref;\r\n        //\t        var datepopup = window" +
                    ".open(\"ShowCalender.aspx\",\"Calender\",\"left=5,top=140,height=243,width=250,titlebar" +
                    "=0\");\r\n\r\n        //        }\r\n\r\n        function openSearch(ref, hdnfield, hdnQue" +
                    "ry) {\r\n\r\n            document.getElementById(parntId + hdnfield).value = parntId " +
                    "+ ref;\r\n            var datepopup = window.open(\"../../GenericSerach.aspx?CallFr" +
                    "om=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r" +
                    "\n\r\n        }\r\n\r\n        function openSearch(ref, hdnfield, hdnQuery) {\r\n\r\n         " +
                    "   //document.getElementById(ref).enable=true; top=140 or top=421\r\n            doc" +
                    "ument.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            var" +
                    " datepopup = window.open(\"../../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery, \"Sea" +
                    "rch\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n\r\n        }\r\n\r\n        funct" +
                    "ion openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {\r\n\r\n            //docum" +
                    "ent.getElementById(ref).enable=true; top=140 or top=421\r\n            document.getE" +
                    "lementById(parntId + hdnfield).value = parntId + ref;\r\n            var datepopup =" +
                    " window.open(\"../../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&mStatus=\" +\r\n   " +
                    "             document.getElementById(parntId + \'hdnEmpStatus\').value + \"&FilterCond" +
                    "=\" + document.getElementById(parntId + hdnFilter).value, \"Search\", \"left=5,top=140," +
                    "height=285,width=785,scrollbars=1\");\r\n            // var datepopup = window.open" +
                    "(\"../GenericMultiSearch.aspx?CallFrom=\'SwipeRequestEmployee\'&FilterCond=\"+document.g" +
                    "etElementById(hdnFilter).value,\"Search\",\"left=5,top=140,height=285,width=785,scroll" +
                    "bars=1\");\r\n\r\n        }\r\n\r\n        function IMG1_onclick() {\r\n\r\n        }\r\n\r\n        funct" +
                    "ion validatechkOLD() {\r\n            try {\r\n                document.getElementById(" +
                    "parntId + \'lblMsg\').innerHTML = \"\";\r\n                var gridv = document.getEleme" +
                    "ntById(parntId + \'GridView1\');\r\n\r\n                var ischeck = false;\r\n            " +
                    "    var isotzero = false;\r\n                var isgretaer = false;\r\n                va" +
                    "r isdecimalnotvalid = false;\r\n\r\n                for (i = 1; i < gridv.rows.length; " +
                    "i++) {\r\n                    var inputs = gridv.rows[i].getElementsByTagName(\'input\')" +
                    ";\r\n\r\n                    if (inputs[0].checked == true) {\r\n                        i" +
                    "scheck = true;\r\n\r\n                        if (inputs[1].value < 0) {\r\n               " +
                    "             isotzero = true;\r\n\r\n                            //********commented.\r\n" +
                    "                            // inputs[1].style.borderColor=\'Red\';\r\n               " +
                    "         }\r\n                        else if (inputs[1].value > 24) {\r\n                " +
                    "            isgretaer = true;\r\n                        }\r\n\r\n                        // " +
                    "Added by alex on 18-Jun-2015 decimal value validation.\r\n                       " +
                    " if (inputs[1].value.indexOf(\'.\') > 0) {\r\n                            var decVal = in" +
                    "puts[1].value.split(\'.\');\r\n                            if (decVal.length > 0) {\r\n   " +
                    "                             if (decVal[1] > 59) {\r\n                                  " +
                    "  isdecimalnotvalid = true;\r\n                                }\r\n                     " +
                    "       }\r\n                        }\r\n                    }\r\n                }\r\n\r\n   " +
                    "             if (ischeck == false) {\r\n                    //commented to add toast" +
                    "er on 31/10/2020 by Blair for PMS Task 259\r\n                    // document.getEl" +
                    "ementById(parntId + \'lblErrMsg\').innerHTML = \"* Please select a record.\";\r\n       " +
                    "             messageMgr.ShowInfo(\"* Please select a record.\");\r\n                    " +
                    "return false;\r\n                }\r\n\r\n                if (isotzero == true) {\r\n         " +
                    "           //commented to add toaster on 31/10/2020 by Blair for PMS Task 259\r\n    " +
                    "                //document.getElementById(parntId + \'lblErrMsg\').innerHTML = \"* OT" +
                    " Hrs to Approve can not be less than zero.\";\r\n                    messageMgr.ShowIn" +
                    "fo(\"* OT Hrs to Approve can not be less than zero.\");\r\n                    return" +
                    " false;\r\n                }\r\n\r\n                if (isgretaer == true) {\r\n                  " +
                    "  //commented to add toaster on 31/10/2020 by Blair for PMS Task 259\r\n            " +
                    "        // document.getElementById(parntId + \'lblErrMsg\').innerHTML = \"* OT Hrs to" +
                    " Approve can not be greater than 24.\";\r\n                    messageMgr.ShowInfo(\"*" +
                    " OT Hrs to Approve can not be greater than 24.\");\r\n                    return fal" +
                    "se;\r\n                }\r\n\r\n                // Added by alex on 18-Jun-2015\r\n            " +
                    "    if (isdecimalnotvalid == true) {\r\n                    //commented to add toast" +
                    "er on 31/10/2020 by Blair for PMS Task 259\r\n                    // document.getEl" +
                    "ementById(parntId + \'lblErrMsg\').innerHTML = \"* Decimal value in OT Hrs to Approve" +
                    " can not be greater than 59\";\r\n                    messageMgr.ShowInfo(\"* Decimal v" +
                    "alue in OT Hrs to Approve can not be greater than 59\");\r\n                    ret" +
                    "urn false;\r\n                }\r\n\r\n                document.getElementById(parntId + \"" +
                    "btnEntrySave\").style.backgroundColor = \'#808080\';\r\n                document.getEle" +
                    "mentById(parntId + \"btnEntrySave\").disabled = true;\r\n                __doPostBack(" +
                    "\'ctl00$BodyContentPlaceHolder$btnEntrySave\', \'\');\r\n\r\n                return true;\r\n      " +
                    "      }\r\n            catch (ex) { }\r\n        }\r\n\r\n        function CheckAll(chk) {\r\n            var" +
                    " gridv = document.getElementById(parntId + \'GridView1\');\r\n            try {\r\n     " +
                    "           for (i = 1; i < gridv.rows.length; i++) {\r\n                    var inp" +
                    "uts = gridv.rows[i].getElementsByTagName(\'input\');\r\n\r\n                    if (inputs" +
                    "[0].type == \'checkbox\' || inputs[0].type != null) {\r\n                        if (in" +
                    "puts[0].disabled == false) {\r\n                            if (chk.checked) {\r\n      " +
                    "                          inputs[0].checked = true;\r\n                            }\r\n" +
                    "                            else {\r\n                                inputs[0].checke" +
                    "d = false;\r\n                                inputs[1].style.borderColor = \'\';\r\n    " +
                    "                        }\r\n                        }\r\n                    }\r\n      " +
                    "          }\r\n            }\r\n            catch (ex) { }\r\n        }\r\n\r\n        function" +
                    " UnCheck(chk) {\r\n            if (chk.checked == false) {\r\n                var gridv " +
                    "= document.getElementById(parntId + \'GridView1\');\r\n\r\n                for (i = 1; i <" +
                    " gridv.rows.length; i++) {\r\n                    var input1 = gridv.rows[i].getEleme" +
                    "ntsByTagName(\'input\');\r\n                    if (input1[0] == chk) {\r\n               " +
                    "         input1[1].style.borderColor = \'\';\r\n                        break;\r\n     " +
                    "               }\r\n                }\r\n\r\n                var inputs = gridv.rows[0].getElem" +
                    "entsByTagName(\'input\');\r\n                inputs[0].checked = false;\r\n            }" +
                    "\r\n        }\r\n\r\n        function validateentry() {\r\n            var tdate, ctdate, " +
                    "txtDate;\r\n\r\n            if (document.getElementById(parntId + \'txtReqDate\').value.l" +
                    "ength == 0) {\r\n                //commented to add toaster on 31/10/2020 by Blair" +
                    " for PMS Task 259\r\n                // document.getElementById(parntId + \'lblEntryErrM" +
                    "sg\').innerHTML = \"* Date can not be blank.\";\r\n                messageMgr.ShowError(" +
                    "\"* From OT Date can not be blank.\");\r\n                return false;\r\n            }\r\n\r\n     " +
                    "       if (document.getElementById(parntId + \'txtToReqDate\').value.length == 0) {\r" +
                    "\n                //commented to add toaster on 31/10/2020 by Blair for PMS Task 2" +
                    "59\r\n                // document.getElementById(parntId + \'lblEntryErrMsg\').innerHTML" +
                    " = \"* To Date can not be blank.\";\r\n                messageMgr.ShowError(\"* To OT Date" +
                    " can not be blank.\");\r\n                return false;\r\n            }\r\n\r\n            if (V" +
                    "alidateDate(\'txtReqDate\') == false) {\r\n                //commented to add toaster on" +
                    " 31/10/2020 by Blair for PMS Task 259\r\n                // document.getElementById(" +
                    "parntId + \'lblEntryErrMsg\').innerHTML = \"* Date should be in dd-MMM-yy format.\";\r\n   " +
                    "             messageMgr.ShowError(\"* From OT Date should be in dd-MMM-yy format.\");\r\n   " +
                    "             return false;\r\n            }\r\n\r\n            if (ValidateDate(\'txtToReqD" +
                    "ate\') == false) {\r\n                //commented to add toaster on 31/10/2020 by Bl" +
                    "air for PMS Task 259\r\n                //document.getElementById(parntId + \'lblEnt" +
                    "ryErrMsg\').innerHTML = \"* To Date should be in dd-MMM-yy format.\";\r\n                " +
                    "messageMgr.ShowError(\"* To OT Date should be in dd-MMM-yy format.\");\r\n              " +
                    "  return false;\r\n            }\r\n\r\n            //if ($(\"#\" + parntId + \'hdnOTRemark" +
                    "Mandatory\').val() == \"Y\" && $(\"#\" + parntId + \'txtRemarkall\').val() == \"\") {\r\n     " +
                    "       //    messageMgr.ShowError(\'* Remark can not be blank.\');\r\n            //    " +
                    "return false;\r\n            //}\r\n\r\n            tdate = new Date();\r\n            ctd" +
                    "ate = new Date(tdate.getFullYear(), tdate.getMonth(), tdate.getDate());\r\n            " +
                    "txtDate = getDate(document.getElementById(parntId + \'txtReqDate\').value);\r\n\r\n      " +
                    "      //            if(txtDate<ctdate)\r\n            //            {document.getElementBy" +
                    "Id(\'lblEntryErrMsg\').innerHTML=\"* Past date OT not allowed.\";\r\n            //        " +
                    "    return false;}\r\n\r\n            return true;\r\n        }\r\n\r\n        function keyPr" +
                    "essChk(txtbox) {\r\n            var keyId = event.keyCode;\r\n            var txtVal = " +
                    "new String(document.getElementById(txtbox).value);\r\n\r\n            if (txtVal.lengt" +
                    "h > 255) {\r\n                document.getElementById(txtbox).value = txtVal.substr(0" +
                    ", 255);\r\n            }\r\n        }\r\n\r\n        function applyRmrk() {\r\n            //  " +
                    "try {\r\n            var gridv = document.getElementById(parntId + \'GridView1\');\r\n  " +
                    "          var inputs;\r\n            var txt = document.getElementById(parntId + \'txt" +
                    "ApprRemarkAll\');\r\n            var isChecked = false;\r\n\r\n            for (i = 1; i < " +
                    "gridv.rows.length; i++) {\r\n                inputs = gridv.rows[i].getElementsByT" +
                    "agName(\'input\');\r\n                AprRemark = gridv.rows[i].getElementsByClassName(" +
                    "\'AprRemark\');\r\n                // Condition added by alex on 31-Aug-2015, \r\n   " +
                    "             // Remark will be applied for Selected(checked) and empty remark reco" +
                    "rds only.\r\n                if (inputs[0].type == \'checkbox\' || inputs[0].type != nul" +
                    "l) {\r\n                    if (inputs[0].disabled == false) {\r\n                     " +
                    "   if (inputs[0].checked) {\r\n\r\n                            isChecked = true;\r\n\r\n        " +
                    "                    //Edited by Casey on 21-Dec-2017\r\n                            //i" +
                    "f (inputs[3].value == \"\") { inputs[3].value = txt.value; }\r\n                     " +
                    "       // if (inputs[5].value == \"\") { inputs[5].value = txt.value; }                " +
                    "            \r\n\r\n                            if (AprRemark[0].value == \"\") { AprRemark" +
                    "[0].value = txt.value; }\r\n                        }\r\n                    }\r\n         " +
                    "       }\r\n            }\r\n\r\n            // Added by alex on 31-Aug-2015\r\n            if " +
                    "(isChecked == false) {\r\n                //commented to add toaster on 31/10/2020 b" +
                    "y Blair for PMS Task 259\r\n                // document.getElementById(parntId + " +
                    "\"lblErrMsg\").innerHTML = \"* Please select a record to apply remark.\";\r\n             " +
                    "   messageMgr.ShowInfo(\'Please select a record to apply remark.\');\r\n                " +
                    "return false;\r\n            }\r\n\r\n            return true;\r\n            // }\r\n            /" +
                    "/ catch (ex)\r\n            // { }\r\n        }\r\n\r\n        function selectCheck(txtval) {" +
                    "\r\n            try {\r\n                $(txtval).parent().parent().find(\':checkbox:ena" +
                    "bled\').prop(\'checked\', true);\r\n            } catch (e) {\r\n\r\n            }\r\n        }\r\n\r\n " +
                    "       /*function checknumOLD(txtval) {\r\n        if (Number(txtval.value) || Number" +
                    "(txtval.value) == 0) {\r\n        txtval.value = Number(txtval.value).toFixed(2);\r\n  " +
                    "      document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"\";\r\n        txtv" +
                    "al.style.borderColor = \"\";\r\n\r\n        $(txtval).parent().parent().find(\':checkbox:en" +
                    "abled\').prop(\'checked\', true);\r\n        }\r\n        else {\r\n        document.getElement" +
                    "ById(parntId + \"lblErrMsg\").innerHTML = \"* Please enter numbers only\";\r\n        txt" +
                    "val.value = \"0\";\r\n        }\r\n        }*/\r\n\r\n        function checknum(txtval, rowID) {" +
                    "\r\n\r\n            if (Number(txtval.value) || Number(txtval.value) == 0) {\r\n          " +
                    "      txtval.value = Number(txtval.value).toFixed(2);\r\n                document.getEl" +
                    "ementById(parntId + \"lblErrMsg\").innerHTML = \"\";\r\n                txtval.style.borderC" +
                    "olor = \"\";\r\n\r\n                try {\r\n                    var mGrid = document.getEl" +
                    "ementById(parntId + \'GridView1\');\r\n                    mGrid.rows[(rowID + 1)].cells[" +
                    "0].getElementsByTagName(\'input\')[0].checked = true;\r\n                } catch (e) { }\r\n" +
                    "\r\n\r\n\r\n            }\r\n            else {\r\n                //commented to add toaster o" +
                    "n 31/10/2020 by Blair for PMS Task 259\r\n                // document.getElementById(" +
                    "parntId + \"lblErrMsg\").innerHTML = \"* Please enter numbers only in Approved OT Hrs" +
                    " by HOD\";\r\n                messageMgr.ShowError(\"* Please enter numbers only in Ap" +
                    "proved OT Hrs by HOD\");\r\n                txtval.value = \"0\";\r\n\r\n                try {\r\n" +
                    "                    var mGrid = document.getElementById(parntId + \'GridView1\');\r\n       " +
                    "             mGrid.rows[(rowID + 1)].cells[0].getElementsByTagName(\'input\')[0].checked =" +
                    " false;\r\n                } catch (e) { }\r\n            }\r\n\r\n            //Added by Casey " +
                    "on 14-Feb-2017              \r\n            InOT = $(mGrid.rows[(rowID + 1)]).find(\'" +
                    ".InOtHrsByHOD\').val();\r\n            OutOT = $(mGrid.rows[(rowID + 1)]).find(\'.OutOtHrsB" +
                    "yHOD\').val();\r\n            TotalOT = $(mGrid.rows[(rowID + 1)]).find(\'.OTHRS\');\r\n\r" +
                    "\n            try {\r\n                $.ajax({\r\n                    type: \'POST\',\r\n          " +
                    "          url: \'OTEntry.aspx/CalculateOTHrs\',\r\n                    contentType: \'app" +
                    "lication/json; charset=utf-8\',\r\n                    dataType: \'json\',\r\n               " +
                    "     data: \"{\'InOTHrs\':\" + JSON.stringify(InOT) + \",\'OutOTHrs\':\" + JSON.stringify(Ou" +
                    "tOT) + \"}\",\r\n                    success: function (response) {\r\n                     " +
                    "   $(TotalOT).val(parseFloat(response.d).toFixed(2));\r\n                    },\r\n      " +
                    "              failure: function (response) { $(TotalOT).val(0); }\r\n                })" +
                    ";\r\n\r\n            } catch (e) {\r\n\r\n            }\r\n        }\r\n\r\n        function validat" +
                    "echk() {\r\n            try {\r\n                var SelRows = $(\'.chkSelect input[type=" +
                    "checkbox]:checked\').parent().parent().parent();\r\n                var isRowSelected " +
                    "= false;\r\n\r\n                for (i = 0; i < SelRows.length; i++) {\r\n               " +
                    "     var v = SelRows[i];\r\n                    isRowSelected = true;\r\n                " +
                    "    var ActualOT = $(v).find(\'.OTHrsActual\').text();\r\n                    var txtInO" +
                    "T = $(v).find(\'.InOtHrsByHOD\');\r\n                    var txtOutOT = $(v).find(\'.OutO" +
                    "tHrsByHOD\');\r\n                    var txtTotalOT = $(v).find(\'.OTHRS\');\r\n               " +
                    "     txtInOT.css(\'borderColor\', \'\'); txtOutOT.css(\'borderColor\', \'\'); txtTotalOT." +
                    "css(\'borderColor\', \'\');\r\n\r\n                    if (ValidateOT(txtInOT) == false) {" +
                    " return false; }\r\n                    if (ValidateOT(txtOutOT) == false) { return " +
                    "false; }\r\n                    if (ValidateOT(txtTotalOT) == false) { return false;" +
                    " }\r\n\r\n                    if (parseFloat($(txtTotalOT).val()) > parseFloat(ActualO" +
                    "T)) {\r\n                        //commented to add toaster on 31/10/2020 by Blair " +
                    "for PMS Task 259\r\n                        // $(\'#\' + parntId + \'lblErrMsg\').text(" +
                    "\'* Approved OT Hrs by HOD can not be greater than Actual OT Hrs.\');\r\n               " +
                    "         messageMgr.ShowError(\'* Approved OT Hrs by HOD can not be greater than Ac" +
                    "tual OT Hrs.\');\r\n                        return false;\r\n                    }\r\n       " +
                    "         }\r\n                if (isRowSelected == false) {\r\n                    //co" +
                    "mmented to add toaster on 31/10/2020 by Blair for PMS Task 259\r\n                  " +
                    "  //$(\'#\' + parntId + \'lblErrMsg\').text(\'* Please select a record.\');\r\n               " +
                    "     messageMgr.ShowInfo(\'* Please select a record.\');\r\n                    return" +
                    " false;\r\n                }\r\n\r\n                document.getElementById(parntId + \"" +
                    "btnEntrySave\").style.backgroundColor = \'#808080\';\r\n                document.getEle" +
                    "mentById(parntId + \"btnEntrySave\").disabled = true;\r\n                __doPostBack(" +
                    "\'ctl00$BodyContentPlaceHolder$btnEntrySave\', \'\');\r\n\r\n                return true;\r\n      " +
                    "      }\r\n            catch (ex) { }\r\n        }\r\n        function ValidateOT(txtOT) {" +
                    "\r\n            if ((!Number($(txtOT).val()) && Number($(txtOT).val()) != \'0\')) {\r\n  " +
                    "              //commented to add toaster on 31/10/2020 by Blair for PMS Task 259" +
                    "\r\n                // $(\'#\' + parntId + \'lblErrMsg\').text(\'* Please enter Approved " +
                    "OT Hrs by HOD in numeric only.\');\r\n                messageMgr.ShowError(\'* Please " +
                    "enter Approved OT Hrs by HOD in numeric only.\');\r\n                $(txtOT).css(\'bo" +
                    "rderColor\', \'red\');\r\n                return false;\r\n            }\r\n            if (pa" +
                    "rseFloat($(txtOT).val()) < 0) {\r\n                //commented to add toaster on 31/1" +
                    "0/2020 by Blair for PMS Task 259\r\n                // $(\'#\' + parntId + \'lblErrMsg" +
                    "\').text(\'* Approved OT Hrs by HOD can not be less than zero.\');\r\n                mess" +
                    "ageMgr.ShowError(\'* Approved OT Hrs by HOD can not be less than zero.\');\r\n           " +
                    "     $(txtOT).css(\'borderColor\', \'red\');\r\n                return false;\r\n            }" +
                    "\r\n            if (parseFloat($(txtOT).val()) > 24) {\r\n                //commented to" +
                    " add toaster on 31/10/2020 by Blair for PMS Task 259\r\n                // $(\'#\' + pa" +
                    "rntId + \'lblErrMsg\').text(\'* Approved OT Hrs by HOD can not be more than 24.\');\r\n    " +
                    "            messageMgr.ShowError(\'* Approved OT Hrs by HOD can not be more than 24." +
                    "\');\r\n                $(txtOT).css(\'borderColor\', \'red\');\r\n                return false" +
                    ";\r\n            }\r\n\r\n            if ($(txtOT).val().indexOf(\'.\') > 0) {\r\n                " +
                    "var decVal = $(txtOT).val().split(\'.\');\r\n                if (decVal.length > 0) {\r" +
                    "\n                    if (decVal[1] > 59) {\r\n                        //commented to " +
                    "add toaster on 31/10/2020 by Blair for PMS Task 259\r\n                        // " +
                    "$(\'#\' + parntId + \'lblErrMsg\').text(\'* Approved OT Hrs by HOD can not contain decim" +
                    "al value more than 59.\');\r\n                        messageMgr.ShowError(\'* Approve" +
                    "d OT Hrs by HOD can not contain decimal value more than 59.\');\r\n                 " +
                    "       $(txtOT).css(\'borderColor\', \'red\');\r\n                        return false;\r\n " +
                    "                   }\r\n                }\r\n            }\r\n            return true;\r\n   " +
                    "     }\r\n\r\n        //---- Added By Drew  27-Apr-2019 (Tsk-Id 592)  \r\n        fun" +
                    "ction dataTableinit() {\r\n            DataTableConfig.noDatatable = true; // Commen" +
                    "ted By Emery On 30/03/2022 For SchPlus Id : 3878\r\n            DataTableConfig.defa" +
                    "ultNoSort = [0]; // optional - to stop sorting for columns\r\n            $(\'.tblGri" +
                    "d\').applyDataTable({\r\n               \"aLengthMenu\": [ [20, 50, 100], [20, 50, 100] ]," +
                    "\r\n                \"pageLength\": 100,\r\n            });\r\n        }\r\n\r\n\r\n    </script>" +
                    "\r\n");
            // CheckAll copies the header checkbox state to every enabled row checkbox and clears
            // the second input's border when unticking. UnCheck clears that border on the unticked
            // row and unticks the header box in rows[0]. selectCheck ticks enabled checkboxes two
            // levels above a box. applyRmrk copies txtApprRemarkAll only into the empty .AprRemark
            // of ticked, enabled rows, and warns when none is ticked. validateentry requires both
            // OT dates in dd-MMM-yy form. keyPressChk trims a box to 255 characters. dataTableinit
            // pages .tblGrid by 20, 50 or 100 rows (default 100) and leaves column 0 unsorted.
            @__ctrl.TemplateControl = this;
            // Uses the same five-slot trace layout as the meta-tag literal, with its own fixed
            // values in slots 2 through 4.
            object[] p = new object[5];
            p[0] = @__ctrl;
            p[2] = 897;
            p[3] = 21685;
            p[4] = true;
            this.__PageInspector_SetTraceData(p);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the header container passed in by the caller, adding the meta-tag literal first
        /// and the style-and-script literal second. AddParsedSubObject appends, so swapping the two
        /// calls would emit the script block before the meta tags in the rendered head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl1 = this.@__BuildControl__control2();
            // Control implements IParserAccessor, so the cast succeeds for any container passed
            // in. AddParsedSubObject then adds each literal the way the markup parser adds
            // children.
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Whitespace-only literal: a line break and indentation. It carries no markup but keeps
        /// the rendered output laid out like the page source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] p = new object[5];
            p[0] = @__ctrl;
            p[2] = 22752;
            p[3] = 6;
            p[4] = true;
            this.__PageInspector_SetTraceData(p);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager and stores it in the ScriptManager1 field, so page code
        /// can reach it by that name. ASP.NET allows one ScriptManager per page, so a second one
        /// elsewhere in the page tree throws at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            object[] p = new object[5];
            p[0] = @__ctrl;
            p[2] = 22758;
            p[3] = 80;
            // Server controls built here pass false in slot 4, and plain literals pass true. The
            // value is forwarded untouched.
            p[4] = false;
            this.__PageInspector_SetTraceData(p);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the body layout with a div and a 750px-wide table of class SpineTabBody. Both are
        /// left open, so content added after this literal renders inside them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"Spin" +
                    "eTabBody\" width=\"750px\">\r\n            ");
            @__ctrl.TemplateControl = this;
            object[] p = new object[5];
            p[0] = @__ctrl;
            p[2] = 22838;
            p[3] = 109;
            p[4] = true;
            this.__PageInspector_SetTraceData(p);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the title row with a tr and a td of class SpineTD, left open so the next control
        /// added renders inside that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    " +
                    "");
            @__ctrl.TemplateControl = this;
            object[] p = new object[5];
            p[0] = @__ctrl;
            p[2] = 24195;
            p[3] = 78;
            p[4] = true;
            this.__PageInspector_SetTraceData(p);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the title label with text OT Entry and keeps it in the Label1 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before ID and Text are set, so the values assigned here override
            // any skin value for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "OT Entry";
            object[] p = new object[5];
            p[0] = @__ctrl;
            p[2] = 24273;
            p[3] = 66;
            p[4] = false;
            this.__PageInspector_SetTraceData(p);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title cell and row, then opens a new row and cell that stay open for the
        /// content that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n               " +
                    " <td>\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] p = new object[5];
            p[0] = @__ctrl;
            p[2] = 24339;
            p[3] = 104;
            p[4] = true;
            this.__PageInspector_SetTraceData(p);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation-only literal: a line break followed by spaces, with no markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] p = new object[5];
            p[0] = @__ctrl;
            p[2] = 24680;
            p[3] = 30;
            p[4] = true;
            this.__PageInspector_SetTraceData(p);
            return @__ctrl;
        }
        
        /// <summary>
        /// Another indentation-only literal, deeper than the previous one. It contributes
        /// whitespace to the output and nothing else.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] p = new object[5];
            p[0] = @__ctrl;
            p[2] = 24756;
            p[3] = 34;
            p[4] = true;
            this.__PageInspector_SetTraceData(p);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a nested table and a 40px-high row whose cell spans three columns. They are left
        /// open so that following content sits in that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                        <" +
                    "tr style=\"height: 40px\">\r\n                                            <td col" +
                    "span=\"3\">\r\n                                                ");
            object[] p = new object[5];
            p[0] = @__ctrl;
            p[2] = 24828;
            p[3] = 224;
            p[4] = true;
            this.__PageInspector_SetTraceData(p);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the entry error label, stored in the lblEntryErrMsg field. The skin is applied
        /// before ID, ForeColor and CssClass are set, so those explicit values take precedence over
        /// the theme.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEntryErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEntryErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEntryErrMsg";
            // ForeColor renders as an inline color style, which beats a color from the spnErrMsg
            // class unless that rule uses !important.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.CssClass = "spnErrMsg";
            object[] p = new object[5];
            p[0] = @__ctrl;
            p[2] = 25052;
            p[3] = 95;
            p[4] = false;
            this.__PageInspector_SetTraceData(p);
            return @__ctrl;
        }
    }
}
