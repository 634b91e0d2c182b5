/*
 * Builds the control tree of the ~/Atten/AttenDashBoard.aspx page: a head block of stylesheet,
 * script and inline style markup, then a ScriptManager, a header label inside a table, and summary
 * cards that each wrap a count label for pending swipe or regularization requests. The constructor
 * runs a one-time static setup (string resource and wrapped file dependencies) that all later
 * instances share. Each __BuildControl method creates one control, attaches its children in markup
 * order through IParserAccessor.AddParsedSubObject, and passes the control to
 * __PageInspector_SetTraceData before returning it to the builder that nests it. Tracing goes
 * through reflection and does nothing when the helper method reference is null.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class atten_attendashboard_aspx : global::AttenDashBoard, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true only at the end of the first constructor's static setup, so the string
        /// resource and dependency list are built once and then shared by every later instance; if
        /// that setup throws before the last step, the flag stays false and the next construction
        /// tries again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds what ReadStringResource returned on the first construction; being static, every
        /// instance of the page shares this one object.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the ten virtual paths listed in the constructor, produced by
        /// GetWrappedFileDependencies and kept for the life of the type.
        /// </summary>
        private static object @__fileDependencies;
        

        /// <summary>
        /// Sets the page's app-relative path on every instance, fills the static fields only while
        /// __initialized is false, then raises the script timeout for the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public atten_attendashboard_aspx() {
            string[] dependencies;
            // Assigned before the static block so each instance, not only the first, carries its
            // own virtual path.
            this.AppRelativeVirtualPath = "~/Atten/AttenDashBoard.aspx";
            // Check-then-set on a static flag: the body normally runs for the first instance only,
            // and later instances reuse the stored resource and dependencies.
            if ((global::ASP.atten_attendashboard_aspx.@__initialized == false)) {
                // ReadStringResource is called once here and its result is kept in a static field
                // rather than read again per request.
                global::ASP.atten_attendashboard_aspx.@__stringResource = this.ReadStringResource();
                // The array length must match the ten assignments below; adding an eleventh path
                // without growing this number makes the new index throw IndexOutOfRangeException.
                dependencies = new string[10];
                // The list covers the master page, this page, and three user controls, each with
                // both its markup file and its .cs file, so a change to any of them counts as a
                // change this page depends on.
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/Atten/AttenDashBoard.aspx.cs";
                dependencies[2] = "~/Atten/AttenDashBoard.aspx";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // Wrapping happens once and the result is stored statically; the local array
                // itself is not kept.
                global::ASP.atten_attendashboard_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last so the flag is true only after both static fields hold their values.
                global::ASP.atten_attendashboard_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is measured in seconds, so 30000000 allows about 347 days
            // (30000000 / 86400 ≈ 347.2) before the request times out; this line runs on every
            // construction, outside the one-time block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the first head literal, the link to AttenDashboard.css, which must stay ahead of
        /// the inline style block added later in the head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <link href=\"../navbar_files/AttenDashboard.css?v=602\" rel=\"stylesheet\" type=\"te" +
                    "xt/css\" />\r\n    ");
            @__ctrl.TemplateControl = this;
            // Slots are filled by index: 0 gets the control, 2 and 3 get fixed numbers, 4 gets a
            // flag, and slot 1 stays null because nothing assigns it.
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 576;
            pageInspectorParameters[3] = 101;
            // Slot 4 is true for every literal built in this class and false for the server
            // controls: ScriptManager1, the labels and the card divs.
            pageInspectorParameters[4] = true;
            // If no trace method was found, this call does nothing, and the control is returned
            // either way.
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Finds a trace helper method by name through reflection; Type.GetType is called with
        /// throwOnError and ignoreCase both false, so a missing assembly or type gives null instead
        /// of an exception.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The assembly-qualified name has to match exactly, including case, because ignoreCase
            // is false.
            Type helperType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, " +
                "Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neu" +
                "tral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                // GetMethod returns null when the type has no public method of that name, so
                // callers get null in both failure cases.
                return helperType.GetMethod(helperName);
            }
            // A null result here is what turns the three __PageInspector_ wrapper methods into
            // no-ops.
            return null;
        }
        
        /// <summary>
        /// Forwards a trace array to the stored static method reference; Invoke is given null as
        /// its target, which only works for a static method.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // This null test lets the page build and render normally where the helper could not be
            // loaded.
            if ((atten_attendashboard_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                atten_attendashboard_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Same guarded reflection call as __PageInspector_SetTraceData, but for the begin-render
        /// hook.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((atten_attendashboard_aspx.@__PageInspector_BeginRenderTracingMethod != null)) {
                atten_attendashboard_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Counterpart of __PageInspector_BeginRenderTracing for the end of rendering, with the
        /// same null guard.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((atten_attendashboard_aspx.@__PageInspector_EndRenderTracingMethod != null)) {
                atten_attendashboard_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Second head literal: script tags for jquery.tinyscrollbar.js and then SpineLapp.js, kept
        /// in one string so the browser meets them in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/jquery.tinyscrollbar.js\" type=\"text/javascript" +
                    "\"></script>\r\n    <script type=\"text/javascript\" src=\"../navbar_files/SpineLapp" +
                    ".js\"></script>\r\n    ");
            @__ctrl.TemplateControl = this;
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 768;
            pageInspectorParameters[3] = 179;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third and largest head literal: AttenDash.js, Chart.min.css and Chart.min.js, followed
        /// by one inline style block holding the dashboard's own CSS. Because it is added after
        /// control2, these rules come later in the document than AttenDashboard.css and win ties of
        /// equal specificity.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            // Three media queries at the end resize .modal-content and .panel6css by viewport
            // height. For a 700px-tall window the 600–800 query applies, giving a 480px modal and
            // a 390px panel. At exactly 600px the first two queries both match and the later one
            // wins, so the result is again 480px. Outside 300–1500px the base rules apply: 600px
            // and 490px.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../navbar_files/AttenDash.js?v=603" +
                    "\"></script>\r\n    <link href=\"../navbar_files/V502/CSS/Chart.min.css?v=602\" rel=" +
                    "\"stylesheet\" />\r\n    <script src=\"../navbar_files/V502/Js/Chart.min.js\"></scr" +
                    "ipt>\r\n        \r\n    <style type=\"text/css\">\r\n        /*new css added by " +
                    "alex 15/2/18*/\r\n        .cEmpPhoto img {\r\n            height: 35px;\r\n            wi" +
                    "dth: 35px;\r\n            padding: 5px;\r\n        }\r\n        /**end*/\r\n        .He" +
                    "aderCss {\r\n            font-size: 26px;\r\n            vertical-align: middle;\r" +
                    "\n            color: #638618;\r\n            font-family: \'SEGOEUIL\' !important;\r" +
                    "\n            padding-bottom: 8px;\r\n        }\r\n\r\n        /*#tbShiftsCnt tr:first" +
                    "-child td {\r\n            font-size: 14px;\r\n            font-weight: normal;\r\n  " +
                    "          color: #777;\r\n            height: 36px;\r\n        }*/\r\n\r\n        .cShi" +
                    "ftCode {\r\n            font-size: 15px;\r\n            border: 1px #eee solid;\r\n  " +
                    "          vertical-align: middle;\r\n            height: 30px;\r\n            borde" +
                    "r-top: none;\r\n        }\r\n\r\n        .downic {\r\n            font-size: 21px !im" +
                    "portant;\r\n            display: inline-block !important;\r\n            vertical-al" +
                    "ign: text-top !important;\r\n            padding-top: 8px !important;\r\n        }" +
                    "\r\n\r\n        .style7 {\r\n            font-size: 14pt;\r\n            margin-right: 4p" +
                    "x;\r\n            float: right;\r\n            margin-top: -15%;\r\n            border-" +
                    "radius: 50px;\r\n            border-radius: 50px;\r\n            background: #fff;\r\n  " +
                    "          padding: 10px;\r\n            width: 46px;\r\n            color: #888;\r\n  " +
                    "      }\r\n\r\n        .style8 {\r\n            font-size: 14px !important;\r\n            f" +
                    "loat: none !important;\r\n            margin-top: 8% !important;\r\n            width: 8" +
                    "6%;\r\n            text-align: left !important;\r\n            padding-left: 20px !imp" +
                    "ortant;\r\n            text-transform: capitalize;\r\n        }\r\n\r\n        .divCostO" +
                    "fHRLeft {\r\n            margin-left: 0px;\r\n        }\r\n\r\n        .divratioOfHRleft {" +
                    "\r\n            margin-left: 205px;\r\n        }\r\n\r\n        .divValue {\r\n            col" +
                    "or: #fff;\r\n            font-size: 34px;\r\n            text-transform: uppercase;" +
                    "\r\n            font-weight: 600;\r\n            margin-top: 20px;\r\n            margin-" +
                    "left: 20px;\r\n            height: 49px;\r\n            display: block;\r\n            wid" +
                    "th: 100%;\r\n        }\r\n\r\n        .divTitle {\r\n            color: #FFF;\r\n            " +
                    "font-size: 15px;\r\n            margin-right: 20px;\r\n            float: right;\r\n      " +
                    "  }\r\n\r\n\r\n        .divMain {\r\n            width: 32%;\r\n            box-shadow: no" +
                    "ne;\r\n            background-color: #a3ddbd;\r\n            margin: 1%;\r\n            he" +
                    "ight: 100px;\r\n            float: left;\r\n            border-radius: 5px;\r\n            b" +
                    "order: solid 1px #aad0bb;\r\n        }\r\n\r\n        .divMain1 {\r\n            width: 32%;\r" +
                    "\n            box-shadow: none;\r\n            background-color: #e27aae;\r\n            m" +
                    "argin: 1%;\r\n            height: 100px;\r\n            float: left;\r\n            border-ra" +
                    "dius: 5px;\r\n            border: solid 1px #d25995;\r\n        }\r\n\r\n\r\n        .divMain_at" +
                    "ten1 {\r\n            width: 31%;\r\n            box-shadow: none;\r\n            backgroun" +
                    "d-color: #26a69a;\r\n            margin: 1%;\r\n            height: 100px;\r\n            fl" +
                    "oat: left;\r\n            border-radius: 5px;\r\n        }\r\n\r\n        .divMain_atten2 {" +
                    "\r\n            width: 31%;\r\n            box-shadow: none;\r\n            background-colo" +
                    "r: #a672bd;\r\n            margin: 1%;\r\n            height: 100px;\r\n            float: l" +
                    "eft;\r\n            border-radius: 5px;\r\n        }\r\n\r\n        .divMain_atten3 {\r\n      " +
                    "      width: 31%;\r\n            box-shadow: none;\r\n            background-color: #3" +
                    "c77b1;\r\n            margin: 1%;\r\n            height: 100px;\r\n            float: left;" +
                    "\r\n            border-radius: 5px;\r\n        }\r\n\r\n        .divMain2 {\r\n            widt" +
                    "h: 24%;\r\n            box-shadow: none;\r\n            background-color: #a3ddbd;\r\n    " +
                    "        margin: 1%;\r\n            height: 100px;\r\n            float: left;\r\n        " +
                    "    border-radius: 5px;\r\n            border: solid 1px #aad0bb;\r\n        }\r\n\r\n " +
                    "       .divMain {\r\n            width: 24%;\r\n            box-shadow: none;\r\n      " +
                    "      background-color: #a3ddbd;\r\n            margin: 1%;\r\n            height: 10" +
                    "0px;\r\n            float: left;\r\n            border-radius: 5px;\r\n            border:" +
                    " solid 1px #aad0bb;\r\n        }\r\n\r\n        .divMain {\r\n            width: 32%;\r\n   " +
                    "         box-shadow: none;\r\n            background-color: #a3ddbd;\r\n            mar" +
                    "gin: 1%;\r\n            height: 100px;\r\n            float: left;\r\n            border-radi" +
                    "us: 5px;\r\n            border: solid 1px #aad0bb;\r\n        }\r\n\r\n        .divMain1 {\r" +
                    "\n            width: 32%;\r\n            box-shadow: none;\r\n            background-color" +
                    ": #e27aae;\r\n            margin: 1%;\r\n            height: 100px;\r\n            float: lef" +
                    "t;\r\n            border-radius: 5px;\r\n            border: solid 1px #d25995;\r\n        " +
                    "}\r\n\r\n        .box1 {\r\n            width: 48% !important;\r\n            height: 400px;" +
                    "\r\n            vertical-align: top;\r\n            background-color: #fff;\r\n            " +
                    "text-align: left;\r\n            padding-left: 0px;\r\n            float: left;\r\n     " +
                    "       margin: 1%;\r\n            padding-bottom: 4px;\r\n            border-left: 1p" +
                    "x solid #eae6e6;\r\n            border-right: 1px solid #eae6e6;\r\n            borde" +
                    "r-bottom: 1px solid #eae6e6;\r\n            border-top: 1px solid #eae6e6;\r\n        " +
                    "}\r\n\r\n        /*.divSettings {\r\n            width: 300px;\r\n        }*/\r\n\r\n      " +
                    "  .UboxLine {\r\n            border-left: none !important;\r\n            border-rig" +
                    "ht: none !important;\r\n            border-bottom: none !important;\r\n            bo" +
                    "x-shadow: none !important;\r\n            width: 523px;\r\n        }\r\n\r\n        .icons" +
                    "-demo .card-block .zmdi {\r\n            font-size: 1.7rem;\r\n            vertical-ali" +
                    "gn: bottom;\r\n            margin-right: 1rem;\r\n        }\r\n\r\n        .icons-demo .ca" +
                    "rd-block .col-sm-4 {\r\n            padding: 0.8rem 1.1rem;\r\n        }\r\n\r\n            ." +
                    "icons-demo .card-block .col-sm-4:hover {\r\n                background: rgba(0, 0," +
                    " 0, 0.03);\r\n            }\r\n\r\n        /*.divSettings {\r\n            padding: 10px;" +
                    "\r\n            background: rgb(232, 241, 243);\r\n            border: solid 1px #f9f" +
                    "1f1;\r\n            position: absolute; \r\n            float: none;\r\n            marg" +
                    "in-left: 0px;\r\n            border-radius: 0px 0px 5px 5px;\r\n            z-index:" +
                    " 99;\r\n            width: 38%;\r\n            display: none;\r\n        }*/\r\n\r\n        .di" +
                    "v3color {\r\n            background-color: #97a9b5 !important;\r\n        }\r\n\r\n        ." +
                    "div6color {\r\n            background-color: #97a9b5 !important;\r\n        }\r\n\r\n    " +
                    "    .div10color {\r\n            background-color: #97a9b5 !important;\r\n        }\r\n\r\n" +
                    "        .div8color {\r\n            background-color: #97a9b5 !important;\r\n        }" +
                    "\r\n\r\n        .div1color {\r\n            background-color: #97a9b5 !important;\r\n    " +
                    "    }\r\n\r\n        .cn-num {\r\n            font-size: 30px;\r\n            color: #fff;\r" +
                    "\n        }\r\n\r\n        .cntic {\r\n            font-size: 60px !important;\r\n        }" +
                    "\r\n\r\n        .count-div {\r\n            margin-top: 30px;\r\n        }\r\n\r\n        .dvv" +
                    "iewport {\r\n            overflow: hidden;\r\n            position: relative;\r\n        " +
                    "    height: 600px !important;\r\n        }\r\n\r\n        .bagbg {\r\n            backgrou" +
                    "nd: #f1f3f6;\r\n        }\r\n\r\n        .headerbg {\r\n            width: 100%;\r\n            p" +
                    "adding: 1%;\r\n        }\r\n\r\n        .menuic {\r\n            color: #fff;\r\n            fo" +
                    "nt-size: 17px;\r\n            padding: 4px;\r\n        }\r\n\r\n        .pnldivContentEmpA" +
                    "nlsCnt {\r\n            height: 470px;\r\n            width: 100%;\r\n        }\r\n\r\n        i.fa" +
                    ".fa-hand-o-right.downic {\r\n            padding: 0px;\r\n            padding-top: 0px !" +
                    "important;\r\n            font-size: 16px !important;\r\n        }\r\n\r\n        .filterH" +
                    "ead {\r\n            /*font-weight: normal !important;*/\r\n        }\r\n\r\n        .dvscro" +
                    "llbar1 {\r\n            height: 335px;\r\n            overflow: auto;\r\n        }\r\n\r\n     " +
                    "   .cTopLabel {\r\n            text-transform: none;\r\n        }\r\n\r\n        .iconsize " +
                    "{\r\n            font-size: 65px;\r\n            color: grey;\r\n            padding: 5px" +
                    ";\r\n        }\r\n\r\n        .custCount {\r\n            font-size: 45px;\r\n           " +
                    " font-weight: bold;\r\n        }\r\n\r\n        .custFont {\r\n            font-size: 24p" +
                    "x !important;\r\n        }\r\n       /*Added  on 02-July-2024 For PMS TASK ID:4791*/" +
                    "\r\n        .Rsmodal {\r\n            display: none;\r\n            position: fixed; /*" +
                    "absolute;*/\r\n            top: 61px;\r\n            left: 0;\r\n            width: 100%" +
                    ";\r\n            height: 100% !important;\r\n            background: #696767e3;\r\n     " +
                    "       opacity: 1.0; /*90*/\r\n            filter: alpha(opacity=80);\r\n            z" +
                    "-index: 1000;\r\n            overflow: hidden;\r\n        }\r\n\r\n        .modal-content " +
                    "{\r\n            position: absolute;\r\n            top: 20%;\r\n            left: 20%;\r\n " +
                    "           width: 85%;\r\n            height:600px;\r\n            background: #fefefe" +
                    ";\r\n            z-index: 100;\r\n            box-shadow: 7px 12px 10px 0 #4A4A4A;\r\n  " +
                    "          border: 1px solid #858585;\r\n            border-radius: 4px;\r\n            o" +
                    "verflow: visible !important;\r\n        }\r\n\r\n        .panel6css {\r\n            width:" +
                    " 670px;\r\n            height: 490px;\r\n            overflow: auto;\r\n            white-" +
                    "space: nowrap;\r\n        }\r\n\r\n        @media screen and (min-height: 300px) and (max" +
                    "-height: 600px) {\r\n            .modal-content {\r\n                position: absolute;\r" +
                    "\n                top: 20%;\r\n                left: 20%;\r\n                width: 85%;" +
                    "\r\n                height:365px;\r\n                background: #fefefe;\r\n                z" +
                    "-index: 100;\r\n                box-shadow: 7px 12px 10px 0 #4A4A4A;\r\n                bo" +
                    "rder: 1px solid #858585;\r\n                border-radius: 4px;\r\n                overfl" +
                    "ow: visible !important;\r\n            }\r\n\r\n            .panel6css {\r\n                wid" +
                    "th: 670px;\r\n                height: 275px;\r\n                overflow: auto;\r\n         " +
                    "       white-space: nowrap;\r\n            }\r\n        }\r\n\r\n        @media screen and " +
                    "(min-height: 600px) and (max-height: 800px) {\r\n            .modal-content {\r\n      " +
                    "          position: absolute;\r\n                top: 20%;\r\n                left: 20%" +
                    ";\r\n                width: 85%;\r\n                height:480px;\r\n                backgrou" +
                    "nd: #fefefe;\r\n                z-index: 100;\r\n                box-shadow: 7px 12px 10p" +
                    "x 0 #4A4A4A;\r\n                border: 1px solid #858585;\r\n                border-radiu" +
                    "s: 4px;\r\n                overflow: visible !important;\r\n            }\r\n\r\n            .pa" +
                    "nel6css {\r\n                width: 670px;\r\n                height: 390px;\r\n                " +
                    "overflow: auto;\r\n                white-space: nowrap;\r\n            }\r\n        }\r\n\r\n       " +
                    " @media screen and (min-height: 801px) and (max-height: 1500px) {\r\n            .modal" +
                    "-content {\r\n                position: absolute;\r\n                top: 20%;\r\n       " +
                    "         left: 20%;\r\n                width: 85%;\r\n                height:600px;\r\n   " +
                    "             background: #fefefe;\r\n                z-index: 100;\r\n                b" +
                    "ox-shadow: 7px 12px 10px 0 #4A4A4A;\r\n                border: 1px solid #858585;\r\n    " +
                    "            border-radius: 4px;\r\n                overflow: visible !important;\r\n     " +
                    "       }\r\n\r\n            .panel6css {\r\n                width: 670px;\r\n                h" +
                    "eight: 490px;\r\n                overflow: auto;\r\n                white-space: nowrap;" +
                    "\r\n            }\r\n        }\r\n\r\n        .close {\r\n            color: #aaa;\r\n  " +
                    "          float: right;\r\n            font-size: 28px;\r\n            font-weight: b" +
                    "old;\r\n            opacity: 1;\r\n        }\r\n\r\n            .close:hover, .close:f" +
                    "ocus {\r\n                color: Black;\r\n                text-decoration: none;\r\n " +
                    "               cursor: pointer;\r\n            }\r\n\r\n        .modalHeader {\r\n            pad" +
                    "ding: 12px 15px;\r\n        }\r\n\r\n        \r\n        \r\n\r\n        .no-po" +
                    "inter {\r\n            cursor: auto !important; /* Set cursor to auto and use !import" +
                    "ant to override other styles */\r\n        }\r\n\r\n        .hand-cursor {\r\n            c" +
                    "ursor: pointer !important; /* Set cursor to pointer and use !important to override o" +
                    "ther styles */\r\n        }\r\n\r\n        .nxtendaysrow1 {\r\n            background-color: white !important;\r\n        }\r\n\r\n        .nxtendaysrow2 {\r" +
                    "\n            background-color: #f7f7f7 !important;\r\n        }\r\n\r\n        .nxtendays {\r" +
                    "\n            border: none;\r\n        }\r\n\r\n        .nxtendays tr td {\r\n           " +
                    " font-size: 13px;\r\n            height: 30px;\r\n            color: #707070;\r\n        }" +
                    "   \r\n\r\n        .nxtendays tr th {\r\n            font-size: 14px;" +
                    "\r\n            font-weight: bold;\r\n            color: #777;\r\n            height: 3" +
                    "6px;\r\n            border: none;\r\n            background-color: #F3F3F3;\r\n        " +
                    "}\r\n        .cPan6a {\r\n            margin: 1% 1%;\r\n            width: 48%;\r\n     " +
                    "       height: 575px;\r\n            border: none;\r\n            min-height: 152px;" +
                    "\r\n        }\r\n        /*End For PMS TASK ID:4791*/\r\n\r\n    </style>\r\n");
            @__ctrl.TemplateControl = this;
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 1030;
            pageInspectorParameters[3] = 12996;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the given container with the three head literals in fixed order: stylesheet link,
        /// scripts, then the script-and-style block. The container must implement IParserAccessor
        /// or the cast below throws InvalidCastException. Swapping the calls would change which CSS
        /// comes last and which scripts load first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            // Each child is built and added right away, so the container receives them in the
            // order they appear in the markup.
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
        /// Whitespace-only literal that keeps the line break between sibling controls in the
        /// rendered output; it shows nothing on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 14133;
            pageInspectorParameters[3] = 6;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager and stores it in the page member ScriptManager1 so page
        /// code can reach it without a lookup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Lookups by control ID, such as FindControl, depend on this exact string.
            @__ctrl.ID = "ScriptManager1";
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 14139;
            pageInspectorParameters[3] = 80;
            pageInspectorParameters[4] = false;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Another whitespace literal, rendered right after ScriptManager1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 14219;
            pageInspectorParameters[3] = 6;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the 750px dashboard table (classes SpineTabBody and cLeaveDash) plus its first row
        /// and cell; control8 closes that cell after lblHeader, so these two literals must keep
        /// bracketing the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody cLeaveDa" +
                    "sh\" width=\"750px\">\r\n        <tr>\r\n            <td class=\"SpineTD SpineTD-Dash" +
                    "\">\r\n                ");
            @__ctrl.TemplateControl = this;
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 14344;
            pageInspectorParameters[3] = 170;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the header label: stores it in lblHeader, applies the page's theme skin, then
        /// sets ID and an empty Text. Text is assigned after the skin, so any skin value for Text
        /// is replaced by the empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeader";
            @__ctrl.Text = "";
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 14514;
            pageInspectorParameters[3] = 61;
            pageInspectorParameters[4] = false;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the header cell and row, opens a second row, and starts the div with class row
        /// that holds the cards. The clientidmode attribute sits inside literal text, so it goes to
        /// the browser as a plain attribute and is not processed on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td clientidmod" +
                    "e=\"Static\">\r\n                <div class=\"row\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 14575;
            pageInspectorParameters[3] = 145;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the smallCardPan wrapper for the cards, with a 100px minimum height that grows
        /// with content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <div class=\"smallCardPan\" style=\"min-height: 100p" +
                    "x; height: auto;\">\r\n\r\n                            ");
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 14838;
            pageInspectorParameters[3] = 125;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening markup of the first card, titled overall pending swipe/regularization requests.
        /// It leaves the card div, the statistic div, the flex div and the h2 open, so
        /// lblOverAllInProcessCnt renders as the heading's number and control12 closes those four
        /// tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <div class=\"card l-bg-cherry\">\r\n     " +
                    "                               <div class=\"card-statistic-3 p-4\">\r\n            " +
                    "                            <div class=\"card-icon card-icon-large\"><i class=\"f" +
                    "as fa-hourglass\"></i></div>\r\n                                        <div " +
                    "class=\"mb-4\">\r\n                                            <h5 class=\"card-ti" +
                    "tle mb-0\">Overall Pending (Swipe / Regularization) Requests </h5>\r\n             " +
                    "                           </div>\r\n                                        <di" +
                    "v class=\" align-items-center mb-2 d-flex\">\r\n                                   " +
                    "         <h2 class=\"d-flex align-items-center mb-0\">\r\n                           " +
                    "                     ");
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 15053;
            pageInspectorParameters[3] = 718;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal "0" that Label.AddParsedSubObject turns into the label's Text, so the card shows
        /// 0 until code assigns another Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"0");
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 15825;
            pageInspectorParameters[3] = 1;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the overall count label: stored in lblOverAllInProcessCnt, skinned, given its ID,
        /// and then given the "0" literal as parsed content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblOverAllInProcessCnt() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblOverAllInProcessCnt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblOverAllInProcessCnt";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The label is cast to IParserAccessor so the literal goes through the same parsing
            // path markup content would take.
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 15771;
            pageInspectorParameters[3] = 67;
            pageInspectorParameters[4] = false;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the h2 and the three divs left open by control10; its tag count must stay in
            // step with that literal.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </h2>
                                        </div>
                                    </div>
                                </div>
                            ");
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 15838;
            pageInspectorParameters[3] = 213;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first card's div with classes "col-xl-3 col-lg-3 smallCard-Card first" and ID
        /// divTotPedSwipeReq, then adds opening markup, count label and closing markup as its
        /// children. Storing it in a page member lets page code reach the whole card.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivTotPedSwipeReq() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divTotPedSwipeReq = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "col-xl-3 col-lg-3 smallCard-Card first");
            @__ctrl.ID = "divTotPedSwipeReq";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            // The label must be added between control10 and control12 so its text lands inside the
            // h2 those literals open and close.
            @__ctrl3 = this.@__BuildControllblOverAllInProcessCnt();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 14963;
            pageInspectorParameters[3] = 1094;
            pageInspectorParameters[4] = false;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the first and second cards.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                            ");
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 16057;
            pageInspectorParameters[3] = 32;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening markup of the second card, for the current month's pending swipe/regularization
        /// requests; its tags nest the same way as control10's, so control16 closes them the same
        /// way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <div class=\"card l-bg-blue-dark\">\r\n" +
                    "                                    <div class=\"card-statistic-3 p-4\">\r\n       " +
                    "                                 <div class=\"card-icon card-icon-large\"><i clas" +
                    "s=\"fas fa-hourglass-start\"></i></div>\r\n                                       " +
                    " <div class=\"mb-4\">\r\n                                            <h5 class=\"c" +
                    "ard-title mb-0\">Current month Pending (Swipe / Regularization) Requests </h5>\r\n  " +
                    "                                      </div>\r\n                                   " +
                    "     <div class=\" align-items-center mb-2 d-flex\">\r\n                             " +
                    "               <h2 class=\"d-flex align-items-center mb-0\">\r\n                     " +
                    "                           ");
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 16179;
            pageInspectorParameters[3] = 733;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starting "0" for the current-month count, handled the same way as control11 is for the
        /// overall count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"0");
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 16967;
            pageInspectorParameters[3] = 1;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the current-month count label stored in lblCurrMnthInProcessCnt, in the same
        /// steps as the overall label: skin, ID, then the "0" literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCurrMnthInProcessCnt() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCurrMnthInProcessCnt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCurrMnthInProcessCnt";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 16912;
            pageInspectorParameters[3] = 68;
            pageInspectorParameters[4] = false;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closing markup for the second card: the h2 and three divs left open by control14.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </h2>
                                        </div>
                                    </div>
                                </div>
                            ");
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 16980;
            pageInspectorParameters[3] = 213;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second card's div; its classes match the first card's except that "first" is
        /// absent, so CSS keyed on .first applies only to divTotPedSwipeReq.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivCurrMnthPendSwipeReq() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divCurrMnthPendSwipeReq = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "col-xl-3 col-lg-3 smallCard-Card");
            @__ctrl.ID = "divCurrMnthPendSwipeReq";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            // As with the first card, the label sits between the opening and closing literals so
            // it renders inside the h2.
            @__ctrl3 = this.@__BuildControllblCurrMnthInProcessCnt();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 16089;
            pageInspectorParameters[3] = 1110;
            pageInspectorParameters[4] = false;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the second card, matching control13.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                            ");
            System.Object[] pageInspectorParameters = new System.Object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 17199;
            pageInspectorParameters[3] = 32;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
    }
}
