/*
 * Serves the employee report card page at ~/PMS/PMSEmpReportCard.aspx as an HTTP handler built on
 * PMS_PMSEmpReportCard, and adds the fixed head markup and client script that the page renders.
 * The constructor gives each instance its app-relative path and raises the request script timeout.
 * On any construction that still finds the shared flag false, it also fills a static dependency
 * list of ten page, master and user-control files. Two builder methods each return a new
 * LiteralControl of verbatim markup, and the second one carries the page's JavaScript for employee
 * search popups, the view button, printing and opening a menu page. After building, each literal
 * goes with four fixed values to a trace wrapper, which forwards them through reflection only when
 * a static MethodInfo is set. A loader method can resolve such a method by name.
 */
namespace ASP
{
    #line 1 "g:\SPINEHRNEXT602\SPINEHRNEXT602\PMS\PMSEmpReportCard.aspx"
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    #line 16 "g:\SPINEHRNEXT602\SPINEHRNEXT602\PMS\PMSEmpReportCard.aspx"
    using System.Web.UI.WebControls;
    #line 20 "g:\SPINEHRNEXT602\SPINEHRNEXT602\PMS\PMSEmpReportCard.aspx"
    using System.Web.UI.WebControls.WebParts;
    #line 21 "g:\SPINEHRNEXT602\SPINEHRNEXT602\PMS\PMSEmpReportCard.aspx"
    #line 22 "g:\SPINEHRNEXT602\SPINEHRNEXT602\PMS\PMSEmpReportCard.aspx"
    using System.Data.SqlClient;
    #line 23 "g:\SPINEHRNEXT602\SPINEHRNEXT602\PMS\PMSEmpReportCard.aspx"
    using Winthusiasm.HtmlEditor;
    #line 24 "g:\SPINEHRNEXT602\SPINEHRNEXT602\PMS\PMSEmpReportCard.aspx"
    #line 25 "g:\SPINEHRNEXT602\SPINEHRNEXT602\PMS\PMSEmpReportCard.aspx"
    using SPINEHRNEXT602.Models;
    #line 26 "g:\SPINEHRNEXT602\SPINEHRNEXT602\PMS\PMSEmpReportCard.aspx"
    using SPINEHRNEXT602.Controllers;
    #line 27 "g:\SPINEHRNEXT602\SPINEHRNEXT602\PMS\PMSEmpReportCard.aspx"
    
    #line default
    #line hidden
    
    
    #line 28 "g:\SPINEHRNEXT602\SPINEHRNEXT602\PMS\PMSEmpReportCard.aspx"
    
    #line default
    #line hidden
    
    using System.Web.Profile;
    using System.Web.SessionState;
    
    /// <summary>
    /// Static fields here are shared by every instance the runtime creates for this page, while
    /// each builder call produces a fresh control. The IHttpHandler contract is met through the
    /// inherited page base, since this class declares none of that interface's members itself.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class pms_pmsempreportcard_aspx : PMS_PMSEmpReportCard, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time dependency setup in the constructor. It starts false, is set true
        /// right after __fileDependencies is assigned and is never cleared in this class, so later
        /// constructions skip rebuilding the list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared wrapped form of the ten dependency paths, typed object because that is what
        /// GetWrappedFileDependencies returns; it stays null until the first constructor pass runs.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Cached helper method that __PageInspector_SetTraceData invokes. It is null until
        /// something assigns it, and while it is null every trace call does nothing, so both
        /// builders return the same literal whether or not a helper exists.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod;

        /// <summary>
        /// Runs for every page instance: the path assignment and the script timeout apply each
        /// time, while the dependency block runs only while the static flag is still false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pms_pmsempreportcard_aspx() {
            // The local array is allocated only inside the guard, so later instances never create
            // it.
            string[] dependencies;
            // This is instance state, so it is set on every construction rather than inside the
            // one-time block; it names the same .aspx that appears among the dependencies at index
            // 7.
            this.AppRelativeVirtualPath = "~/PMS/PMSEmpReportCard.aspx";
            // The flag is read through the type name, so all instances share one value; once it is
            // true the whole list-building block is skipped.
            if ((global::ASP.pms_pmsempreportcard_aspx.@__initialized == false)) {
                // Ten slots filled at indexes 0 to 9: the page markup and its code file, the
                // master page and its code file, and the Disclaimer, UserAgreement and
                // PrivacyPolicy user controls, each with its markup and code file.
                dependencies = new string[10];
                // Every path is app-relative with a leading ~, so it resolves against the
                // application root rather than against the PMS folder.
                dependencies[0] = "~/PMS/PMSEmpReportCard.aspx.cs";
                dependencies[1] = "~/MasterPg.master";
                dependencies[2] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/PMS/PMSEmpReportCard.aspx";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies converts the path array into the dependency object
                // the page base works with. Storing the result statically means the conversion
                // happens on the first construction, not on every request.
                global::ASP.pms_pmsempreportcard_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the assignment above, so in this method's order of steps the flag
                // never reads true while __fileDependencies is still null.
                global::ASP.pms_pmsempreportcard_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400 ≈ 347.2) before the server may end the request. Unlike the dependency list, it
            // is applied on every construction.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Produces the head block: page-transition, charset, compatibility and viewport meta tags,
        /// the shared SpineLapp script, and the select2 stylesheet and script. A new control is
        /// created on each call, and it is reported to the trace wrapper before it is returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "g:\SPINEHRNEXT602\SPINEHRNEXT602\PMS\PMSEmpReportCard.aspx"
            
            #line default
            #line hidden
            // The text is written out verbatim. Links use ../navbar_files, which climbs from the
            // PMS folder to the application's navbar_files folder, so these includes load only
            // while the page stays one folder deep. The Page-Enter and Page-Exit tags ask for a
            // half-second blend transition.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\'Page-Enter\' content=\'blendTrans(Duration=0.5)\' />\r\n    <met" +
                    "a http-equiv=\'Page-Exit\' content=\'blendTrans(Duration=0.5)\' />\r\n    <meta charse" +
                    "t=\"utf-8\" />\r\n    <meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=" +
                    "1\" />\r\n    <meta name=\"viewport\" content=\"width=device-width, initial-scale" +
                    "=1, shrink-to-fit=no\" />\r\n    <script src=\"../navbar_files/SpineLapp.js\" type" +
                    "=\"text/javascript\"></script>\r\n    <link href=\"../navbar_files/V502/CSS/select" +
                    "2.min.css\" rel=\"stylesheet\" />\r\n    <script src=\"../navbar_files/V502/select2." +
                    "full.min.js\"></script>\r\n   ");
            // Makes this page the literal's owning template control, which is the control it
            // consults for template-relative settings such as its source directory.
            @__ctrl.TemplateControl = this;
            // Argument list shaped for the trace helper: slot 0 holds the control, slot 1 stays
            // null, slots 2 and 3 hold fixed integers and slot 4 holds true. Nothing in this class
            // reads these values back.
            object[] @__parameters = new object[5];
            // The control goes in first, so the helper receives the very object this method
            // returns.
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 351;
            @__parameters[3] = 574;
            @__parameters[4] = true;
            // When no helper method is set, the wrapper skips the call and the literal is returned
            // exactly as built.
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a helper method by name on the tracing type named in the string. Type.GetType
        /// with throwOnError false returns null instead of throwing when the assembly or type
        /// cannot be loaded, and the second false keeps the name match case-sensitive.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type type;
            // The name is assembly-qualified, so GetType loads by that full identity rather than
            // searching only the calling assembly and the core library.
            type = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.V" +
                    "isualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, Publi" +
                    "cKeyToken=b03f5f7f11d50a3a", false, false);
            // Only a loaded type is searched. GetMethod returns null when no public method has
            // that name and throws AmbiguousMatchException if several overloads share it, so
            // helperName must identify a single public method.
            if ((type != null)) {
                return type.GetMethod(helperName);
            }
            // Null reaches the caller when the type is absent. Storing that null in
            // __PageInspector_SetTraceDataMethod keeps every trace call a no-op.
            return null;
        }

        /// <summary>
        /// Single exit point for trace data from both builders. It reads the static MethodInfo on
        /// each call, so one resolved method serves every instance.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // The null check is what lets a page without a helper run: without it, each builder
            // would throw a NullReferenceException here.
            if ((global::ASP.pms_pmsempreportcard_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                // Invoke with a null target works only for a static method, and the array is
                // spread as that method's argument list. Its five slots must therefore match the
                // method's parameters in count and type, or Invoke throws.
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Produces the literal carrying the Chart, CanvasJS and range-slider includes and the
        /// page's inline JavaScript. The script finds server controls by joining a parntId variable
        /// with their IDs, so parntId must already hold the rendered client ID prefix when any of
        /// these functions runs. startprocess greys out and disables btnView by its hard-coded
        /// client ID, then calls __doPostBack itself, because a disabled button cannot submit the
        /// form on its own. Button1_onclick prints through PrintdivContent with the fixed title
        /// Employee Report Card.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            // When the lAppraisalPeriod field is empty, openEmployeeSearch clears lblErrMsg, shows
            // an error through messageMgr and returns false without opening anything. Otherwise it
            // stores parntId plus ref in the hidden field named by hdnfield and opens
            // GenericSerach.aspx. If hdnCallFrm holds exactly "hr", the URL gets reqfor=hr; any
            // other value gets reqfor=hod plus the hdnAprCode value. Both branches append the
            // hdnFilter value as FilterCond. OpenSingleSearchWithFilter makes the same
            // hidden-field assignment but passes only CallFrom. OpenImport opens the address held
            // in hdnBackPageMnue in a new window.
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "g:\SPINEHRNEXT602\SPINEHRNEXT602\PMS\PMSEmpReportCard.aspx"
            
            #line default
            #line hidden
            // PrintdivContent builds a whole HTML document as one string: stylesheets, scripts,
            // inline print styles, a title bar showing mStr, then a copy of divPrintContent. Each
            // closing script tag inside the string is written as \x3C/script>, because a literal
            // closing tag would end this inline script block while the browser parses the page.
            // The copy goes through a detached div, so direct children with id newsRelatedAd get
            // the Invisible class without the live page changing. CallSlider1 has the
            // hdncurrentValue value written into its source text when the string is built, not
            // read when it runs.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/V502/Js/Chart.min.js\"></script>\r\n    <script ty" +
                    "pe=\"text/javascript\" src=\"../navbar_files/canvasjs.min.js\"></script>\r\n    <scri" +
                    "pt src=\"../navbar_files/V502/Js/rangeslider.min.js\"></script>\r\n\r\n    <script " +
                    "type=\"text/javascript\">\r\n\r\n        //function OpenSingleSearchWithFilter(ref, " +
                    "hdnfield, hdnQuery, hdnFilter) {\r\n\r\n        //    var datepopup;\r\n        //    " +
                    "var callFrom = \'\';\r\n\r\n        //    document.getElementById(parntId + hdnfield" +
                    ").value = parntId + ref;\r\n\r\n        //    datepopup = window.open(\"../GenericS" +
                    "erach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=\" + document.getElementById(pa" +
                    "rntId + hdnFilter).value + \"&reqfor=HR\", \"Search\", \"left=5,top=140,height=300,w" +
                    "idth=785,scrollbars=1\");\r\n        //}\r\n\r\n\r\n        function OpenSingleSearchWi" +
                    "thFilter(ref, hdnfield, hdnQuery) {\r\n            document.getElementById(parntI" +
                    "d + hdnfield).value = parntId + ref;\r\n            datepopup = window.open(\"../Ge" +
                    "nericSerach.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,wi" +
                    "dth=785,scrollbars=1\");\r\n        }\r\n\r\n        function openEmployeeSearch(ref" +
                    ", hdnfield, hdnQuery, hdnFilter) {\r\n\r\n            if ($(\'#\' + parntId + \'lAppra" +
                    "isalPeriod\').val() == \"\") {\r\n\r\n                document.getElementById(parntId + " +
                    "\'lblErrMsg\').innerHTML = \'\';\r\n                //commented to add toaster on 05/1" +
                    "1/2020 by Alex for PMS Task 259\r\n                // document.getElementById(pa" +
                    "rntId + \'lblErrMsg\').innerHTML = \'Please select calendar, to get the employee li" +
                    "st.\';\r\n                messageMgr.ShowError(\'Please select calendar, to get the" +
                    " employee list.\');\r\n                return false;\r\n            }\r\n            e" +
                    "lse {\r\n                document.getElementById(parntId + hdnfield).value = parnt" +
                    "Id + ref;\r\n                if ($(\'#\' + parntId + \'hdnCallFrm\').val() == \"hr\") " +
                    "{\r\n                    datepopup = window.open(\"../GenericSerach.aspx?CallFrom=" +
                    "\" + hdnQuery + \"&reqfor=hr&FilterCond=\" + document.getElementById(parntId + hdn" +
                    "Filter).value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "                }\r\n                else {\r\n                    datepopup = win" +
                    "dow.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&aprcode=\" + document" +
                    ".getElementById(parntId + \'hdnAprCode\').value + \"&reqfor=hod&FilterCond=\" + doc" +
                    "ument.getElementById(parntId + hdnFilter).value, \"Search\", \"left=5,top=140,heigh" +
                    "t=285,width=785,scrollbars=1\");\r\n                }\r\n\r\n            }\r\n        }\r" +
                    "\n\r\n        function IMG1_onclick() {\r\n\r\n        }\r\n\r\n        function startpro" +
                    "cess() {\r\n\r\n            document.getElementById(\"ctl00_BodyContentPlaceHolder_" +
                    "btnView\").style.backgroundColor = \'#808080\';\r\n            document.getElementByI" +
                    "d(\"ctl00_BodyContentPlaceHolder_btnView\").disabled = true;\r\n\r\n            __doP" +
                    "ostBack(\'ctl00$BodyContentPlaceHolder$btnView\', \'\');\r\n        }\r\n\r\n        //Ad" +
                    "ded function to print  on 21-Mar-2024 PMS Task ID:4330\r\n        function Button1_" +
                    "onclick() {\r\n            PrintdivContent(\"Employee Report Card\");\r\n\r\n        }\r\n\r\n\r" +
                    "\n        function PrintdivContent(mStr) {\r\n\r\n            printWindow = window.o" +
                    "pen(\"\", \"mywindow\", \"location=0,status=0,scrollbars=1,resizable=1\");\r\n\r\n            " +
                    "var strContent = \"<html><head>\";\r\n\r\n            strContent = strContent + \"<ti" +
                    "tle\" + \"></title>\";\r\n            strContent = strContent + \" <link  href=\'../navba" +
                    "r_files/metisMenu/SpnSideMenu.css?v=602\' rel=\'stylesheet\' type=\'text/css\'/> \";\r\n" +
                    "            strContent = strContent + \" <link  href=\'../navbar_files/DataTables/d" +
                    "atatables.min.css\' rel=\'stylesheet\' type=\'text/css\'/> \";\r\n            strContent " +
                    "= strContent + \" <link  href=\'../navbar_files/sptables.css?v=602\' rel=\'stylesheet\'" +
                    " type=\'text/css\'/> \";\r\n            strContent = strContent + \" <link  href=\'../n" +
                    "avbar_files/SpineStyle.css?v=602\' rel=\'stylesheet\' type=\'text/css\'/> \";\r\n        " +
                    "    strContent = strContent + \" <link  href=\'../navbar_files/V502/CSS/bootstrap." +
                    "min.css\' rel=\'stylesheet\' type=\'text/css/\'> \";\r\n            strContent = strCon" +
                    "tent + \" <link  href=\'../navbar_files/V502/Fonts/font-awesome-4.7.0/css/font-awes" +
                    "ome.min.css\' rel=\'stylesheet\' type=\'text/css\'/> \";\r\n            strContent = str" +
                    "Content + \" <link  href=\'../navbar_files/V502/Fonts/fontawesome-free-5.7.1-web/css/" +
                    "all.min.css\' rel=\'stylesheet\' type=\'text/css\'/> \";\r\n            strContent = st" +
                    "rContent + \" <link  href=\'../navbar_files/V502/Fonts/fontawesome-free-5.7.1-web/css" +
                    "/fontawesome.min.css\' rel=\'stylesheet\' type=\'text/css\'/> \";\r\n            strConte" +
                    "nt = strContent + \" <link  href=\'../navbar_files/V502/CSS/grid.css?v=602\' rel=\'styl" +
                    "esheet\' type=\'text/css\'/> \";\r\n            strContent = strContent + \" <link  href=" +
                    "\'../navbar_files/V502/CSS/Dashboard.css?v=6022\' rel=\'stylesheet\' type=\'text/css\'/> " +
                    "\";\r\n            strContent = strContent + \" <link  href=\'../navbar_files/V502/CSS/" +
                    "bootstrap-glyphicons.css\' rel=\'stylesheet\' type=\'text/css\'/> \";\r\n            strCo" +
                    "ntent = strContent + \" <link  href=\'../navbar_files/V502/CSS/color.css?v=602\' rel=" +
                    "\'stylesheet\' type=\'text/css\'/> \";\r\n            strContent = strContent + \" <link" +
                    "  href=\'../navbar_files/V502/CSS/header.css\' rel=\'stylesheet\' type=\'text/css\'/> \"" +
                    ";\r\n            strContent = strContent + \" <link  href=\'../navbar_files/V502/CSS/ad" +
                    "min2.css?v=602\' rel=\'stylesheet\' type=\'text/css\'/> \";\r\n            strContent = s" +
                    "trContent + \" <link  href=\'../navbar_files/V502/CSS/AdminMenu.css\' rel=\'stylesheet" +
                    "\' type=\'text/css\'/> \";\r\n            strContent = strContent + \" <link  href=\'../n" +
                    "avbar_files/V502/CSS/IconsImages.css?v=6021\' rel=\'stylesheet\' type=\'text/css\'/> \";" +
                    "\r\n            //strContent = strContent + \" <link  href=\'../navbar_files/V502/Me" +
                    "gaMenu/css/reset.css\' rel=\'stylesheet\' type=\'text/css\'/> \"; \r\n            //strCo" +
                    "ntent = strContent + \" <link  href=\'../navbar_files/V502/MegaMenu/css/style.css?v=" +
                    "602\' rel=\'stylesheet\' type=\'text/css\'/> \"; \r\n            strContent = strContent" +
                    " + \" <link  href=\'../navbar_files/V502/CSS/Approve_table.css\' rel=\'stylesheet\'/> \";" +
                    "\r\n            strContent = strContent + \" <link  href=\'../navbar_files/V502/Custom" +
                    "/ApprovalCount.css\' rel=\'stylesheet\'/> \";\r\n            strContent = strContent + " +
                    "\" <link  href=\'../navbar_files/BaseTheme/BaseStyles.css?v=602\' rel=\'stylesheet\'/> " +
                    "\";\r\n            //strContent = strContent + \" <link href=\'../navbar_files/PMSDa" +
                    "shBoard.css?v=602\' rel=\'stylesheet\'>\";\r\n            //strContent = strContent +" +
                    " \" <link  href=\'../navbar_files/BaseTheme/font.css\' rel=\'stylesheet\'/> \"; \r\n          " +
                    "  //strContent = strContent + \" <link  href=\'../navbar_files/V502/toastr/toastr.min" +
                    ".css\' rel=\'stylesheet\'/> \"; \r\n            //strContent = strContent + \" <link  hr" +
                    "ef=\'../navbar_files/V602/Content/jquery-ui.css?v=602\' rel=\'stylesheet\'/> \"; \r\n     " +
                    "       //strContent = strContent + \" <link  href=\'../navbar_files/V502/Custom/V502" +
                    ".css?v=603\' rel=\'stylesheet\' type=\'text/css\'/> \"; \r\n            strContent = strC" +
                    "ontent + \"<script src=\'../navbar_files/SpineLapp.js\' type=\'text/javascript\'>\\x3C/sc" +
                    "ript>\";\r\n            //strContent = strContent + \"<link href=\'../navbar_files/V502" +
                    "/CSS/select2.min.css\' rel=\'stylesheet\' />\";\r\n            //strContent = strContent" +
                    " + \"<script src=\'../navbar_files/V502/select2.full.min.js\'>\\x3C/script>\";\r\n\r\n        " +
                    "    strContent = strContent + \"<script src=\'../navbar_files/jquery-3.7.0.min.js\'>" +
                    "\\x3C/script>\";\r\n            strContent = strContent + \"<script src=\'../navbar_files" +
                    "/V502/Js/Chart.min.js\'>\\x3C/script>\";\r\n            strContent = strContent + \"<scrip" +
                    "t type=\'text/javascript\' src=\'../navbar_files/canvasjs.min.js\'>\\x3C/script>\";\r\n    " +
                    "        strContent = strContent + \"<script src=\'../navbar_files/V502/Js/rangeslider" +
                    ".min.js\'>\\x3C/script>\";\r\n            //strContent = strContent + \"<script src=\'/HR" +
                    "Next602/navbar_files/metisMenu/jquery.metisMenuInitialize.js\' type=\'text/javascript" +
                    "\'>\\x3C/script>\";\r\n            //strContent = strContent + \"<script src=\'/HRNext602" +
                    "/navbar_files/jquery.slimscroll.min.js\' type=\'text/javascript\'>\\x3C/script>\";\r\n  " +
                    "          //strContent = strContent + \"<script src=\'/HRNext602/navbar_files/metisMe" +
                    "nu/metisMenu.js\' type=\'text/javascript\'>\\x3C/script>\";\r\n            //strContent " +
                    "= strContent + \"<script src=\'/HRNext602/navbar_files/DataTables/moment.js\' type=\'te" +
                    "xt/javascript\'>\\x3C/script>\";\r\n            strContent = strContent + \"<script src=" +
                    "\'/HRNext602/navbar_files/SpineStyles2.js?v=60244\' type=\'text/javascript\'>\\x3C/script" +
                    ">\";\r\n            //strContent = strContent + \"<script src=\'/HRNext602/navbar_files" +
                    "/DataTables/datetime-moment.js\' type=\'text/javascript\'>\\x3C/script>\";\r\n           " +
                    " //strContent = strContent + \"<script type=\'text/javascript\' src=\'/HRNext602/navbar" +
                    "_files/V502/Fonts/fontawesome-free-5.7.1-web/js/fontawesome.min.js\'>\\x3C/script>\";\r\n " +
                    "           strContent = strContent + \"<script src=\'/HRNext602/navbar_files/V502/Js/b" +
                    "ootstrap.min.js\' type=\'text/javascript\'>\\x3C/script>\";\r\n            //strContent = " +
                    "strContent + \"<script src=\'/HRNext602/navbar_files/V502/MegaMenu/js/modernizr.js\' ty" +
                    "pe=\'text/javascript\'>\\x3C/script>\";\r\n            //strContent = strContent + \"<scri" +
                    "pt src=\'/HRNext602/navbar_files/V502/MegaMenu/js/main.js\' type=\'text/javascript\'>\\x3C" +
                    "/script>\";\r\n            //strContent = strContent + \"<script src=\'/HRNext602/navbar" +
                    "_files/V502/MegaMenu/js/jquery.menu-aim.js\' type=\'text/javascript\'>\\x3C/script>\";\r\n   " +
                    "         //strContent = strContent + \"<script src=\'/HRNext602/navbar_files/V502/Custo" +
                    "m/MegaMenu.js\' type=\'text/javascript\'>\\x3C/script>\";\r\n            //commented and Ch" +
                    "anged  For PMS TASK ID:5437 \r\n            //strContent = strContent + \"<script src" +
                    "=\'/HRNext602/navbar_files/V602/Scripts/jquery-ui.js\' type=\'text/javascript\'>\\x3C/scri" +
                    "pt>\";\r\n            strContent = strContent + \"<script src=\'/HRNext602/navbar_files/" +
                    "V602/Scripts/jquery-ui.js?v=607\' type=\'text/javascript\'>\\x3C/script>\";\r\n            /" +
                    "/End PMS TASK ID:5437\r\n            strContent = strContent + \"<script src=\'/HRNext" +
                    "602/navbar_files/V602/Scripts/jquery-ui-timepicker-addon.js\' type=\'text/javascript" +
                    "\'>\\x3C/script>\";\r\n\r\n\r\n            //strContent = strContent + \"<script src=\'/HRNex" +
                    "t602/navbar_files/V602/Scripts/jquery-ui.js\' type=\'text/javascript\'/>\";\r\n         " +
                    "   //strContent = strContent + \"<script src=\'https://code.jquery.com/jquery-3.7.1." +
                    "min.js\' type=\'text/javascript\'/>\";\r\n            //strContent = strContent + \"<styl" +
                    "e type=\'text/css\'> body {-webkit-print-color-adjust: exact;}</style>\";\r\n            s" +
                    "trContent = strContent + \" <style type=\'text/css\'> body {-webkit-print-color-adju" +
                    "st: exact;}, table, tr, td, span, div{font-family: Verdana;font-size: 9px;}\";\r\n     " +
                    "       strContent = strContent + \".rangeslider-wrap {padding-top: 75px;z-index: -1;p" +
                    "osition: relative;} .rangeslider {position: relative;height: 4px;\";\r\n            str" +
                    "Content = strContent + \"border-radius: 5px;width: 97%;background-color: gray;}.range" +
                    "slider__handle {transition: background-color 0.2s;box-sizing: border-box;width: 20px;" +
                    "\";\r\n            strContent = strContent + \"height: 20px;border-radius: 100%;backgro" +
                    "und-color: #09f;touch-action: pan-y;cursor: pointer; display: inline-block;position:" +
                    " absolute;z-index: 3;top: -8px;right: 0;\";\r\n            strContent = strContent + " +
                    "\"box-shadow: 0 1px 3px rgba(0, 0, 0, 0.5), inset 0 0 0 2px white;}\";\r\n            s" +
                    "trContent = strContent + \" .rangeslider__handle__value {transition: background-colo" +
                    "r 0.2s, box-shadow 0.1s, transform 0.1s;box-sizing: border-box;width: 80px;text-align" +
                    ": center;\";\r\n            strContent = strContent + \" padding: 10px;background-color: " +
                    "#09f;border-radius: 5px;color: white;left: -35px;top: -55px;position: absolute;white" +
                    "-space: nowrap;border-top: 1px solid #007acc;\";\r\n            strContent = strConte" +
                    "nt + \"box-shadow: 0 -4px 1px rgba(0, 0, 0, 0.07), 0 -5px 20px rgba(0, 0, 0, 0.3);}\";" +
                    "\r\n            strContent = strContent + \" .rangeslider__handle__value:before {tran" +
                    "sition: border-top-color 0.2s;position: absolute;bottom: -10px;left: calc(50% - 10px" +
                    ");content: \'\';width: 0;height: 0;\";\r\n            strContent = strContent + \"border-l" +
                    "eft: 10px solid transparent;border-right: 10px solid transparent;border-top: 10px sol" +
                    "id;border-top-color: #09f;}\";\r\n            strContent = strContent + \" .rangeslider" +
                    "__handle__value:after {content: \'\';}\";\r\n            strContent = strContent + \" .ran" +
                    "geslider__fill {position: absolute;top: 0;z-index: 1; height: 100%;width: 100%;backgr" +
                    "ound-color: #09f;border-radius: 5px;}\";\r\n            strContent = strContent + \"  ." +
                    "rangeslider__labels {position: absolute;width: 100%;z-index: 2;display: flex;justify-" +
                    "content: space-between;}\";\r\n            strContent = strContent + \" .rangeslider__l" +
                    "abels__label {font-size: 0.75em;position: relative;padding-top: 15px;color: gray;}\";\r" +
                    "\n            strContent = strContent + \".rangeslider__labels__label:before {position: " +
                    "absolute;top: 0;left: 50%;transform: translateX(-50%);content: \'\';width: 1px;height: " +
                    "9px;border-radius: 1px;\";\r\n            strContent = strContent + \"background-color: r" +
                    "gba(128, 128, 128, 0.5);}\";\r\n            strContent = strContent + \" .rangeslider__l" +
                    "abels__label:first-child:before,rangeslider__labels__label:last-child:before {height: " +
                    "12px;width: 2px; }\";\r\n            strContent = strContent + \" .rangeslider__labels_" +
                    "_label:first-child:before { background-color: #09f;}\";\r\n            strContent = str" +
                    "Content + \" .rangeslider__labels__label:last-child:before {background-color: gray;}\"" +
                    ";\r\n            strContent = strContent + \" .rangeslider__labels__label:first-child " +
                    "{transform: translateX(-48%);}\";\r\n            strContent = strContent + \" .rangesli" +
                    "der__labels__label:last-child {transform: translateX(48%);}\";\r\n            strConte" +
                    "nt = strContent + \".rangeslider.rangeslider--active .rangeslider__handle,.rangeslide" +
                    "r.rangeslider--active .rangeslider__handle:before {\";\r\n            strContent = str" +
                    "Content + \"border-top-color: #33adff;}.rangeslider.rangeslider--active .rangeslider_" +
                    "_handle__value {transform: translateY(-5px);box-shadow: 0 -3px 2px rgba(0, 0, 0, 0.04)" +
                    ", 0 -9px 25px rgba(0, 0, 0, 0.15);}\";\r\n            strContent = strContent + \".txtAlig" +
                    "n {padding-top: 4px;text-align: center;}.txtRight {text-align: right !important;}.Head" +
                    "Title { FONT-SIZE: 15px;height: 31px !important;\";\r\n            strContent = strConte" +
                    "nt + \"VERTICAL-ALIGN: middle;COLOR: black;font-family: \'SEGOEUIL\' !important;}.SubHe" +
                    "ad {background: #f1eeea !important;FONT-SIZE: 15px;height: 31px !important;\";\r\n       " +
                    "     strContent = strContent + \" VERTICAL-ALIGN: middle;COLOR: black;font-family: \'SE" +
                    "GOEUIL\' !important;width: 540px;}.SubValue {background: #f1eeea !important;FONT-SIZE:" +
                    " 15px;height: 31px !important;\";\r\n            strContent = strContent + \" VERTICAL-A" +
                    "LIGN: middle;COLOR: black;font-family: \'SEGOEUIL\' !important;width: 540px;}.tblEmp {f" +
                    "ont-family: arial, sans-serif;border-collapse: collapse;width: 100%;}\";\r\n            " +
                    "//strContent = strContent + \".tblEmp td {padding-top: 10px;padding-bottom: 10px;}.tbl" +
                    "Emp td, th {text-align: left;padding: 2px;}.tblKPI {font-family: arial, sans-serif;bo" +
                    "rder-collapse: collapse;width: 100%;border: solid 1px #ddd;}\";\r\n             //strCon" +
                    "tent = strContent + \".tblKPI td {padding-top: 10px;padding-bottom: 10px;}.tblKPI td, " +
                    "th {border: none !important;text-align: left;padding: 1px;}.box {display: flex;z-index" +
                    ": 1;position: relative;}\";\r\n            strContent = strContent + \".tblEmp td {padd" +
                    "ing-top: 10px;padding-bottom: 10px;}.tblEmp td, th {text-align: left;padding: 1px;}.tb" +
                    "lKPI {font-family: arial, sans-serif;border-collapse: collapse;width: 100%;border: sol" +
                    "id 1px lightgray;}\";           \r\n              strContent = strContent + \".tblKPI" +
                    " td {padding-top: 10px;padding-bottom: 10px;}.tblKPI td, th {text-align: left;padding" +
                    ": 1px; border: 1px solid lightgray;}.box {display: flex;z-index: 1;position: relative" +
                    ";}\";\r\n            strContent = strContent + \".leftDiv {flex: 1;text-align: center;heig" +
                    "ht: 130px;padding-left: 10px;}.rightDiv {flex: 0 0 250px;\";\r\n            strContent " +
                    "= strContent + \" margin-left: 10px;}options: {responsive: true, maintainAspectRatio: " +
                    "false}canvas {width: 500px !important;height: 200px !important;}.padRight {padding-rig" +
                    "ht: 5px !important;}\";\r\n            //strContent = strContent + \" .padLeft {paddin" +
                    "g-left: 5px !important;}.tdColor {border-right: #ffffff 1px solid !important;color: b" +
                    "lack;}.tblKPI tr:nth-child(even) {background: #f7f6f5}\";\r\n            strContent = s" +
                    "trContent + \" .padLeft {padding-left: 5px !important;}.tdColor {color: black;}.tblKPI" +
                    " tr:nth-child(even) {background: #f7f6f5}\";\r\n             strContent = strContent + " +
                    "\" .empinfoviewclass tr td {  border: 1px solid lightgray !important; white-space : no" +
                    "wrap !important; line-height: 25px !important; }\";\r\n            strContent = strConte" +
                    "nt + \".tblKPI tr:nth-child(odd) {background: #FFF}\";\r\n            strContent = strCo" +
                    "ntent + \" .yaxis {width: 10px;height: 100px;text-align: center;font-weight: bold;fon" +
                    "t-size: 12px;padding: 0px 4px 0px 4px;border-style: solid;border-width: medium;-ms-wr" +
                    "iting-mode: tb-rl;\";\r\n            strContent = strContent + \" -webkit-writing-mode" +
                    ": vertical-rl;writing-mode: vertical-rl;transform: rotate(180deg);}.xaxis {width: 125" +
                    "px;height: 25px;text-align: center;font-weight: bold;font-size: 12px;\";\r\n            " +
                    "strContent = strContent + \" padding: 0px 4px 0px 4px;border-style: solid;border-widt" +
                    "h: medium;}.yaxislb {border-style: solid;border-width: medium;-ms-writing-mode: tb-rl" +
                    ";-webkit-writing-mode: vertical-rl;\";\r\n            strContent = strContent + \" wri" +
                    "ting-mode: vertical-rl;transform: rotate(180deg);white-space: nowrap;text-align: cent" +
                    "er;white-space: break-spaces;}.xaxislb {border-style: solid;border-width: medium;\";\r\n " +
                    "           strContent = strContent + \" text-align: center;} .box9 {width: 125px;heig" +
                    "ht: 125px;text-align: center;border-style: solid;border-width: medium;color: white;pad" +
                    "ding: 0px 4px 0px 4px;}\";\r\n            strContent = strContent + \" .xaxisEx {width: " +
                    "29px;height: 10px;} .Boxhighlight {border: 4px solid red;}\";\r\n            strContent " +
                    "= strContent + \" legend {width: 50% !important; font-size: 15px !important;margin-bot" +
                    "tom: 15px !important; padding: 2px 10px !important;}\";\r\n            strContent = str" +
                    "Content + \" body {font-family: \'open sans\', \'Helvetica Neue\', Helvetica, Arial, sa" +
                    "ns-serif !important;} TH { font-size: 13px  !important; font-family: arial, sans-serif" +
                    " !important;} TD { font-size: 12px  !important;font-family: arial, sans-serif !importa" +
                    "nt;} .empinfoviewclass { margin-bottom: 2% !important;}\";\r\n            strContent = s" +
                    "trContent + \" .empinfoviewclass tr:nth-child(even) {background-color: #eee;} @media pr" +
                    "int { #btnPrint { display: none;}}\";\r\n            strContent = strContent + \" .pERCti" +
                    "tle {display: block;width: 100%;padding: 0;font-size: 19px;color: #333;border: 1px soli" +
                    "d #ddd;padding: 6px 10px;font-weight: 400;background-color: #eee;text-align: center;}\";" +
                    "\r\n            strContent = strContent + \" fieldset {border: 1px solid #ddd !important;ma" +
                    "rgin-bottom: 15px !important;padding: 0px 20px !important;}\";\r\n            strConten" +
                    "t = strContent + \" </style>\";\r\n            strContent = strContent + \" <script type=" +
                    "\'text/javascript\'> function CallSlider1() {var value =\" + $(\'#\' + parntId + \'hdncur" +
                    "rentValue\').val() + \";$(\'input[type=\\\"range\\\"]\').val(value);$(\'input[type=\\\"range\\" +
                    "\"]\').rangeslider({  polyfill: false,\";\r\n            strContent = strContent + \" r" +
                    "angeClass: \'rangeslider\',disabledClass: \'rangeslider--disabled\',horizontalClass: \'ra" +
                    "ngeslider--horizontal\',fillClass: \'rangeslider__fill\',handleClass: \'rangeslider__han" +
                    "dle\',\";\r\n            strContent = strContent + \"  onInit:  function () {$rangeEl = " +
                    "this.$range;var $handle = $rangeEl.find(\'.rangeslider__handle\');var handleValue = \'" +
                    "<div class=\\\"rangeslider__handle__value\\\">\' + this.value + \'</div>\';\";\r\n            " +
                    "strContent = strContent + \" $handle.append(handleValue);var rangeLabels = this.$eleme" +
                    "nt.attr(\'labels\');rangeLabels = rangeLabels.split(\', \');$rangeEl.append(\'<div class" +
                    "=\\\"rangeslider__labels\\\"></div>\');\";\r\n            strContent = strContent + \" $(ra" +
                    "ngeLabels).each(function (index, value) {$rangeEl.find(\'.rangeslider__labels\').append" +
                    "(\'<span class=\\\"rangeslider__labels__label\\\">\' + value + \'</span>\');})},\";\r\n      " +
                    "      strContent = strContent + \" onSlide: function (position, value) {var $handle = " +
                    "this.$range.find(\'.rangeslider__handle__value\');$handle.text(this.value);}, onSlideEn" +
                    "d : function (position, value) { }}); }  \\x3C/script>\";\r\n\r\n            strContent =" +
                    " strContent + \" <script type=\'text/javascript\'> $(document).ready(function () { $(\'" +
                    ".rangeslider__fill\').removeAttr(\'style\'); $(\'.rangeslider__handle\').removeAttr(\'style\'" +
                    "); CallSlider(); }); \\x3C/script>\";\r\n            strContent = strContent + \"</head>" +
                    "<body><form id=\'form1\'>\";\r\n            strContent = strContent + \"<div style=\'widt" +
                    "h:100%;text-align:right;height: 30px;padding-top: 10px;padding-right: 20px;\'>\";\r\n   " +
                    "         strContent = strContent + \"<img alt=\'\' src=\'../Images/print.gif\' id=\'btnPr" +
                    "int\' style=\'cursor: pointer\' onclick=\'window.print();\'/>\";\r\n\r\n\r\n            strCo" +
                    "ntent = strContent + \"</div>\";\r\n            strContent = strContent + \"<div class=" +
                    "\'pERCtitle\'><b>\";\r\n            strContent = strContent + mStr;\r\n            strCont" +
                    "ent = strContent + \"</b></div>\";\r\n            strContent = strContent + \"<div style" +
                    "=\'width:100%;\'>\";\r\n\r\n\r\n            var newsDiv = document.createElement(\'div\');\r\n" +
                    "            newsDiv.innerHTML = document.getElementById(\'divPrintContent\').inner" +
                    "HTML;\r\n            for (var i = 0; i < newsDiv.childNodes.length; i++) {\r\n          " +
                    "      if (newsDiv.childNodes[i].id == \'newsRelatedAd\')\r\n                    newsDiv" +
                    ".childNodes[i].className = \"Invisible\"; //newsDiv.removeChild(newsDiv.childNodes[i])" +
                    ";\r\n            }\r\n\r\n            strContent = strContent + newsDiv.innerHTML;\r\n   " +
                    "         strContent = strContent + \"</div>\";\r\n            strContent = strContent +" +
                    " \"</form>\";\r\n\r\n            strContent = strContent + \"</body > \";\r\n            pr" +
                    "intWindow.document.write(strContent);\r\n            printWindow.document.close();\r\n  " +
                    "          printWindow.focus();\r\n\r\n        }\r\n        //End\r\n          function Op" +
                    "enImport() {\r\n            var PageMenu = $(\'#\' + parntId + \'hdnBackPageMnue\').val()" +
                    ";\r\n            window.open(PageMenu,\'_blank\',\'\')\r\n        }\r\n\r\n\r\n    </script>\r\n\r\n " +
                    "   ");
            // Same ownership link as in the first builder: this page becomes the literal's
            // template control.
            @__ctrl.TemplateControl = this;
            // Same five-slot layout as the first builder, with a different pair of fixed integers
            // in slots 2 and 3. Slot 1 again stays null and slot 0 holds the returned control.
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 1005;
            @__parameters[3] = 22085;
            @__parameters[4] = true;
            // A no-op unless the static helper method has been set; the script literal is returned
            // either way.
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
