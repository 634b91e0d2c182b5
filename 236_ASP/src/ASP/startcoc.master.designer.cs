namespace ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class startcoc_master : startcoc {
        
        #region Template Controls
        /// <summary>
        /// Template control for ScriptPlaceHolder.
        /// </summary>
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainer(typeof(global::System.Web.UI.MasterPage))]
        public virtual global::System.Web.UI.ITemplate Template_ScriptPlaceHolder {
            get {
                return __Template_ScriptPlaceHolder;
            }
            set {
                __Template_ScriptPlaceHolder = value;
            }
        }
        private global::System.Web.UI.ITemplate __Template_ScriptPlaceHolder;
        
        /// <summary>
        /// Template control for HeadContentPlaceHolder.
        /// </summary>
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainer(typeof(global::System.Web.UI.MasterPage))]
        public virtual global::System.Web.UI.ITemplate Template_HeadContentPlaceHolder {
            get {
                return __Template_HeadContentPlaceHolder;
            }
            set {
                __Template_HeadContentPlaceHolder = value;
            }
        }
        private global::System.Web.UI.ITemplate __Template_HeadContentPlaceHolder;
        
        /// <summary>
        /// Template control for BodyContentPlaceHolder.
        /// </summary>
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainer(typeof(global::System.Web.UI.MasterPage))]
        public virtual global::System.Web.UI.ITemplate Template_BodyContentPlaceHolder {
            get {
                return __Template_BodyContentPlaceHolder;
            }
            set {
                __Template_BodyContentPlaceHolder = value;
            }
        }
        private global::System.Web.UI.ITemplate __Template_BodyContentPlaceHolder;
        #endregion
        
        #region Runtime Control Building
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 299, 15, false });
            return __ctrl;
        }

        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            return (helperType != null) ? helperType.GetMethod(helperName) : null;
        }

        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if (__PageInspector_BeginRenderTracingMethod != null) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if (__PageInspector_EndRenderTracingMethod != null) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        private static bool __initialized;

        private static object __stringResource;

        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod;

        private static global::System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod;

        private static global::System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "navbar_files/BaseTheme/BaseStyles.css?v=602";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 320, 76, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "navbar_files/BaseTheme/font.css";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 402, 64, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "navbar_files/bootstrap.css";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 472, 75, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "navbar_files/jquery.scrolling-tabs.min.css";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 553, 91, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "navbar_files/Wizard/css/bootstrap.min.css";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 650, 90, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "navbar_files/V502/toastr/toastr.min.css";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 804, 72, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "navbar_files/V602/Content/jquery-ui.css?v=602";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 884, 78, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "navbar_files/V502/Custom/V502.css?v=602";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 970, 88, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "navbar_files/sptables.css?v=602";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 1064, 64, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "navbar_files/V502/Fonts/font-awesome-4.7.0/css/font-awesome.min.css";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 1136, 125, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "navbar_files/V502/Fonts/fontawesome-free-5.7.1-web/css/all.min.css";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 1267, 124, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control15() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "navbar_files/V502/Fonts/fontawesome-free-5.7.1-web/css/fontawesome.min.css";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 1397, 132, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n    ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 1529, 8, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n    ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 1585, 8, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"navbar_files/Wizard/js/jquery-2.2.4.min.js\" type=\"text/javascript\"></script>\r\n    <script src=\"navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    <script src=\"navbar_files/SpineStyles2.js?v=60244\" type=\"text/javascript\"></script>\r\n\r\n    <style type=\"text/css\">\r\n        .custTopMargin li {\r\n            width: 160px;\r\n            text-align: center;\r\n            /*padding:0 15px;*/\r\n        }\r\n\r\n        .custProcessNote {\r\n            padding-top: 5% !important;\r\n        }\r\n\r\n        #backdrop {\r\n            display: none;\r\n            position: absolute;\r\n            top: 0;\r\n            left: 0;\r\n            width: 100%;\r\n            height: 100%;\r\n            background: #4D4D4D;\r\n            opacity: .50;\r\n            filter: alpha(opacity=50);\r\n            z-index: 90;\r\n        }\r\n\r\n        #popuppanel {\r\n            display: block;\r\n            position: absolute;\r\n            top: 2%;\r\n            left: 2%;\r\n            width: 96%;\r\n            background: whitesmoke;\r\n            z-index: 100;\r\n            box-shadow: 7px 12px 10px 0 #4A4A4A;\r\n            border-radius: 15px 15px 0 0;\r\n            height: 96%;\r\n        }\r\n\r\n        #divTitle {\r\n            text-align: center;\r\n            font-size: 32px;\r\n            color: gray;\r\n            padding-bottom: 8px;\r\n        }\r\n\r\n        #divContent {\r\n            padding-bottom: 10px;\r\n            border-bottom: 1px solid #E5E5E5;\r\n        }\r\n\r\n        #divContentTitle {\r\n            padding-top: 15px;\r\n        }\r\n\r\n\r\n        .fixedContent {\r\n            /*height: 462px;*/\r\n            height: 438px;\r\n            border: 1px solid #ddd;\r\n            border-top: none;\r\n        }\r\n\r\n        .InfoButton {\r\n            background-color: #42B3CF !important;\r\n            padding: 5px; /*width: 85px;*/ /* width: 95px;*/\r\n            box-shadow: 0px 5px 10px 0 #ccc;\r\n            border-radius: 5px;\r\n            border: 1px solid #CCC;\r\n        }\r\n\r\n            .InfoButton:hover {\r\n                background-color: #FFEA96 !important;\r\n                color: Black;\r\n            }\r\n\r\n        /* .InfoButton:hover\r\n        {\r\n            cursor: pointer;\r\n            background-color: #FFEA96 !important;\r\n            box-shadow: 4px 8px 10px 0 #ccc;\r\n            border-radius: 5px;\r\n            border: 1px solid #ffcc00;\r\n            color: Black;\r\n            padding: 5px;\r\n        }*/\r\n\r\n        .InfoImg {\r\n        }\r\n\r\n        .spnTitle {\r\n            font-size: 14px;\r\n            color: #006699 !important;\r\n            font-weight: bold;\r\n            font-family: Verdana;\r\n        }\r\n\r\n        .imLocation {\r\n            padding-top: 1px;\r\n            padding-left: 40px;\r\n        }\r\n\r\n            .imLocation img {\r\n                height: 20px;\r\n                width: 18px;\r\n            }\r\n\r\n        .cocMandatory {\r\n            padding-top: 1px;\r\n            text-align: center;\r\n        }\r\n\r\n        #divErrMsg {\r\n            padding-left: 12px;\r\n            font-family: Verdana,Trebuchet MS,Arial,Helvetica;\r\n            font-size: 10px;\r\n        }\r\n\r\n        .pnllinks {\r\n            padding-left: 8px;\r\n        }\r\n\r\n        .pnlContent {\r\n            padding-left: 12px;\r\n            width: 97%;\r\n            overflow: auto;\r\n            padding-top: 10px;\r\n            margin-left: 11px;\r\n            background-color: white;\r\n            margin-bottom: 10px;\r\n        }\r\n\r\n\r\n        /*NEW TABS*/\r\n\r\n        .nav-tabs > li > a {\r\n            margin-right: 2px !important;\r\n            line-height: 1.42857143 !important;\r\n            border: 1px solid transparent !important;\r\n            border-radius: 4px 4px 0 0 !important;\r\n            font-weight: normal !important;\r\n            font-size: 15px !important;\r\n            color: #2d6ea7 !important;\r\n        }\r\n\r\n        .nav > li > a:hover, .nav > li > a:focus {\r\n            text-decoration: none !important;\r\n            background-color: #f7feff !important;\r\n        }\r\n\r\n        .nav-tabs > li.active > a, .nav-tabs > li.active > a:hover, .nav-tabs > li.active > a:focus {\r\n            color: #525252 !important;\r\n            cursor: default !important;\r\n            background-color: #fff !important;\r\n            border: 1px solid #ddd !important;\r\n            border-bottom-color: transparent !important;\r\n            font-weight: bold !important;\r\n            border-top: 4px solid #44d2aa !important;\r\n        }\r\n\r\n        .SCOC_Mandatory {\r\n            font-weight: bold;\r\n            color: #e06e6e;\r\n            font-size: 8px;\r\n            vertical-align: top;\r\n            margin-left: -6%;\r\n            margin-right: 6%;\r\n        }\r\n\r\n        .InfoImg {\r\n            color: Green;\r\n            margin-left: 1%;\r\n        }\r\n\r\n        .custTitle {\r\n            color: White !important;\r\n            border-radius: 15px 15px 0 0;\r\n        }\r\n\r\n        .custName {\r\n            font-size: 14px;\r\n            text-align: left;\r\n            position: absolute;\r\n            top: 1%;\r\n        }\r\n\r\n        .divWelcomeName {\r\n            text-transform: capitalize;\r\n            font-size: 20px;\r\n            padding-left: 12%;\r\n        }\r\n\r\n        .custTopBtn {\r\n            color: White;\r\n            font-size: 30px;\r\n        }\r\n\r\n        .custTopMargin {\r\n            margin-top: 3%;\r\n        }\r\n\r\n        /*Popover*/\r\n        .custHideHint {\r\n            background: #a7a7a7cc !important;\r\n            color: white !important;\r\n            font-size: 10px !important;\r\n            padding: 3px !important;\r\n            margin-top: -6%;\r\n            float: right;\r\n        }\r\n\r\n        .custPopover {\r\n            margin-left: 0% !important;\r\n            border: 1px solid white !important; /*background:#cff32b !important;*/\r\n            background: #818e96 !important;\r\n            color: White;\r\n            z-index: 1000; /* z-index:99999;*/\r\n            max-width: 100%;\r\n        }\r\n\r\n        td {\r\n            padding: 0 4px 0 4px;\r\n        }\r\n\r\n        /*Added by alex k. on 24-Mar-2021*/\r\n        .toastrOverlay {\r\n            position: fixed;\r\n            top: 0;\r\n            left: 0;\r\n            width: 100%;\r\n            height: 100%;\r\n            background: #4D4D4D;\r\n            opacity: .50;\r\n            filter: alpha(opacity=50);\r\n            z-index: 999;\r\n        }\r\n    </style>\r\n\r\n\r\n    ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 1680, 6317, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 8041, 6, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlScriptPlaceHolder() {
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.ScriptPlaceHolder = __ctrl;
            __ctrl.ID = "ScriptPlaceHolder";
            if ((this.ContentTemplates != null)) {
                this.__Template_ScriptPlaceHolder = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["ScriptPlaceHolder"]));
            }
            if ((this.__Template_ScriptPlaceHolder != null)) {
                this.InstantiateInContentPlaceHolder(__ctrl, this.__Template_ScriptPlaceHolder);
            }
            if ((this.__Template_ScriptPlaceHolder == null)) {
                __ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__RenderScriptPlaceHolder));
            }
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 8047, 210, false });
            return __ctrl;
        }

        private void __RenderScriptPlaceHolder(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            __PageInspector_BeginRenderTracing(new object[] { __w, "/SpineESS35/startcoc.master", 8109, 25, true });
            __w.Write("\r\n\r\n        <script src=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/SpineESS35/startcoc.master", 8134, 56, false });
            __w.Write(this.ResolveUrl("~/navbar_files/V502/toastr/toastr.js"));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/SpineESS35/startcoc.master", 8190, 42, true });
            __w.Write("\" type=\"text/javascript\"></script>\r\n\r\n    ");
            __PageInspector_EndRenderTracing(new object[] { __w });
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n\r\n    ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 8257, 10, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control21() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\">\r\n\r\n        //------------TOASTR-------------//\r\n        $(document).ready(function () {\r\n            toastr.options = {\r\n                \"closeButton\": true,\r\n                \"debug\": false,\r\n                \"newestOnTop\": false,\r\n                \"progressBar\": false,\r\n                \"positionClass\": \"toast-top-right\",\r\n                \"preventDuplicates\": false,\r\n                \"onclick\": null,\r\n                \"showDuration\": \"300\",\r\n                \"hideDuration\": \"1000\",\r\n                \"timeOut\": \"5000\",\r\n                \"extendedTimeOut\": \"1000\",\r\n                \"showEasing\": \"swing\",\r\n                \"hideEasing\": \"linear\",\r\n                \"showMethod\": \"fadeIn\",\r\n                \"hideMethod\": \"fadeOut\"\r\n                //\"showMethod\": \"slideUp\",\r\n                //\"hideMethod\": \"fadeOut\",\r\n                //\"onShown\": function () { $('#divbackdrop').show(); },\r\n                //\"onHidden\": function () { $('#divbackdrop').hide(); }\r\n            }\r\n        });\r\n\r\n        function toastify(type, msg, title, position, showclosebutton) {\r\n            if (position == null || position == '') {\r\n                toastr.options.positionClass = 'toast-bottom-right';\r\n            }\r\n            else {\r\n                toastr.options.positionClass = position;\r\n            }\r\n            if (showclosebutton == null || showclosebutton == '' || showclosebutton == 'true' || showclosebutton == 'True') {\r\n                toastr.options.closeButton = 'true';\r\n            }\r\n            toastr.options.timeOut = '5000';\r\n            toastr.options.progressBar = true;\r\n            switch (type) {\r\n                case 'success': toastr.success(msg, title);\r\n                    break;\r\n                case 'info': toastr.info(msg, title);\r\n                    break;\r\n                case 'warning': toastr.warning(msg, title);\r\n                    break;\r\n                case 'error': toastr.error(msg, title);\r\n                    break;\r\n            }\r\n            //toastr.clear();\r\n        }\r\n\r\n    </script>\r\n\r\n    ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 8334, 2080, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control22() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 10481, 6, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlHeadContentPlaceHolder() {
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.HeadContentPlaceHolder = __ctrl;
            __ctrl.ID = "HeadContentPlaceHolder";
            if ((this.ContentTemplates != null)) {
                this.__Template_HeadContentPlaceHolder = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["HeadContentPlaceHolder"]));
            }
            if ((this.__Template_HeadContentPlaceHolder != null)) {
                this.InstantiateInContentPlaceHolder(__ctrl, this.__Template_HeadContentPlaceHolder);
            }
            else {
                global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control22();
                global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
                __parser.AddParsedSubObject(__ctrl1);
            }
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 10414, 98, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
                global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
                global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
                __parser.AddParsedSubObject(__ctrl1);
                global::System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();
                __parser.AddParsedSubObject(__ctrl2);
                global::System.Web.UI.HtmlControls.HtmlLink __ctrl3 = this.__BuildControl__control5();
                __parser.AddParsedSubObject(__ctrl3);
                global::System.Web.UI.HtmlControls.HtmlLink __ctrl4 = this.__BuildControl__control6();
                __parser.AddParsedSubObject(__ctrl4);
                global::System.Web.UI.HtmlControls.HtmlLink __ctrl5 = this.__BuildControl__control7();
                __parser.AddParsedSubObject(__ctrl5);
                global::System.Web.UI.HtmlControls.HtmlLink __ctrl6 = this.__BuildControl__control8();
                __parser.AddParsedSubObject(__ctrl6);
                global::System.Web.UI.HtmlControls.HtmlLink __ctrl7 = this.__BuildControl__control9();
                __parser.AddParsedSubObject(__ctrl7);
                global::System.Web.UI.HtmlControls.HtmlLink __ctrl8 = this.__BuildControl__control10();
                __parser.AddParsedSubObject(__ctrl8);
                global::System.Web.UI.HtmlControls.HtmlLink __ctrl9 = this.__BuildControl__control11();
                __parser.AddParsedSubObject(__ctrl9);
                global::System.Web.UI.HtmlControls.HtmlLink __ctrl10 = this.__BuildControl__control12();
                __parser.AddParsedSubObject(__ctrl10);
                global::System.Web.UI.HtmlControls.HtmlLink __ctrl11 = this.__BuildControl__control13();
                __parser.AddParsedSubObject(__ctrl11);
                global::System.Web.UI.HtmlControls.HtmlLink __ctrl12 = this.__BuildControl__control14();
                __parser.AddParsedSubObject(__ctrl12);
                global::System.Web.UI.HtmlControls.HtmlLink __ctrl13 = this.__BuildControl__control15();
                __parser.AddParsedSubObject(__ctrl13);
                global::System.Web.UI.LiteralControl __ctrl14 = this.__BuildControl__control16();
                __parser.AddParsedSubObject(__ctrl14);
                global::System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control17();
                __parser.AddParsedSubObject(__ctrl15);
                global::System.Web.UI.LiteralControl __ctrl16 = this.__BuildControl__control18();
                __parser.AddParsedSubObject(__ctrl16);
                global::System.Web.UI.LiteralControl __ctrl17 = this.__BuildControl__control19();
                __parser.AddParsedSubObject(__ctrl17);
                global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl18 = this.__BuildControlScriptPlaceHolder();
                __parser.AddParsedSubObject(__ctrl18);
                global::System.Web.UI.LiteralControl __ctrl19 = this.__BuildControl__control20();
                __parser.AddParsedSubObject(__ctrl19);
                global::System.Web.UI.LiteralControl __ctrl20 = this.__BuildControl__control21();
                __parser.AddParsedSubObject(__ctrl20);
                global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl21 = this.__BuildControlHeadContentPlaceHolder();
                __parser.AddParsedSubObject(__ctrl21);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 272, 10249, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control23() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 10567, 10, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnTitle() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.spnTitle = __ctrl;
            __ctrl.ID = "spnTitle";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "spnTitle");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 10577, 59, false });
            return __ctrl;
        }
        #endregion
        
        /// <summary>
        /// Constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public startcoc_master() {
            this.AppRelativeVirtualPath = "~/startcoc.master";
            if ((global::ASP.startcoc_master.@__initialized == false)) {
                global::ASP.startcoc_master.@__stringResource = this.@ReadStringResource();
                global::ASP.startcoc_master.@__initialized = true;
            }
            this.@ContentPlaceHolders.@Add("scriptplaceholder");
            this.@ContentPlaceHolders.@Add("headcontentplaceholder");
            this.@ContentPlaceHolders.@Add("bodycontentplaceholder");
        }
    }
}
