namespace ASP {
    using System;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class wf_workflowdef_aspx : global::WorkFlowDef, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public wf_workflowdef_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/WF/WorkFlowDef.aspx";
            if ((wf_workflowdef_aspx.@__initialized == false)) {
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[2] = "~/MasterPg.master.cs";
                dependencies[3] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[4] = "~/WF/WorkFlowDef.aspx";
                dependencies[5] = "~/WF/WorkFlowDef.aspx.cs";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                wf_workflowdef_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                wf_workflowdef_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.wf_workflowdef_aspx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.wf_workflowdef_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type t = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((t != null)) {
                return t.GetMethod(helperName);
            }
            return null;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 5 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 6 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "\r\n    <link href=\"StyleSheet.css\" rel=\"stylesheet\" type=\"text/css\" />\r\n    <meta " +
                "http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-eq" +
                "uiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script src=\"../navbar_" +
                "files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    512,
                    301,
                    true});

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 143 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 143 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
    <style type=""text/css"">
        .workFlowNoteHead
        {
            background-color: #f1f1f1;
            color: #333333;
            border-top: 1px solid #b2b2b2;
            padding-left: 7px;
            padding-bottom: 5px;
            padding-top: 5px;
            font-size: 10pt;
            word-spacing: 2px;
            line-height: 12pt;
            font-weight: bold;
        }
        .workFlowNote
        {
            background-color: #f9f9f9;
            color: #333333;
            border-top: 1px solid #cbcbcb;
            padding-left: 7px;
            padding-bottom: 5px;
            padding-top: 5px;
            font-size: 8pt;
            word-spacing: 2px;
            line-height: 13pt;
        }
    </style>
    <script type=""text/javascript"" language=""javascript"">

        function openSearch(ref, hdnfield, hdnQuery) {

            //document.getElementById(ref).enable=true; top=140 or top=421
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");

        }

        function IMG1_onclick() {
        }

        function ValidateForm() {
            if (document.getElementById(parntId + ""txtTimeFrame"") != null && document.getElementById(parntId + ""txtTimeFrame"").value == """") {
                //commented to add toaster on 10/11/2020 by Alex for PMS Task 258
                //document.getElementById(parntId + ""lblErr"").innerHTML = ""* Time Frame can not be blank."";
                messageMgr.ShowError(""* Time Frame can not be blank."");
                return false;
            }
            else if (document.getElementById(parntId + ""txtTimeFrame"") != null && document.getElementById(parntId + ""txtTimeFrame"").value <= 0) {
                //commented to add toaster on 10/11/2020 by Alex for PMS Task 258
                //document.getElementById(parntId + ""lblErr"").innerHTML = ""* Time Frame Value should be greater than zero."";
                messageMgr.ShowError(""* Time Frame Value should be greater than zero."");
                return false;
            }
            else if (document.getElementById(parntId + ""dpApproverLevel"").value == ""0"") {
                //commented to add toaster on 10/11/2020 by Alex for PMS Task 258
               // document.getElementById(parntId + ""lblErr"").innerHTML = ""* Approver Level can not be blank."";
                messageMgr.ShowError(""* Approver Level can not be blank."");
                return false;
            }
            else if (document.getElementById(parntId + ""dpOnPending"") != null && document.getElementById(parntId + ""dpOnPending"").value == ""0"") {
                //commented to add toaster on 10/11/2020 by Alex for PMS Task 258
                //document.getElementById(parntId + ""lblErr"").innerHTML = ""* On pending can not be blank."";
                messageMgr.ShowError(""* On pending can not be blank."");
                return false;
            }
            else if (document.getElementById(parntId + ""dpOnApprove"") != null && document.getElementById(parntId + ""dpOnApprove"").value == ""0"") {
                //commented to add toaster on 10/11/2020 by Alex for PMS Task 258
                //document.getElementById(parntId + ""lblErr"").innerHTML = ""* On approval can not be blank."";
                messageMgr.ShowError(""* On approval can not be blank."");
                return false;
            }
            else if (document.getElementById(parntId + ""dpOnCancel"") != null && document.getElementById(parntId + ""dpOnCancel"").value == ""0"") {
                //commented to add toaster on 10/11/2020 by Alex for PMS Task 258
               // document.getElementById(parntId + ""lblErr"").innerHTML = ""* On cancel can not be blank."";
                 messageMgr.ShowError(""* On cancel can not be blank."");
                return false;
            }
           
            try {
                if (document.getElementById(parntId + ""txtCutoffVal"").value == """") {
                    //commented to add toaster on 10/11/2020 by Alex for PMS Task 258
                    //document.getElementById(parntId + ""lblErr"").innerHTML = ""* Cut off value can not be blank."";
                     messageMgr.ShowError(""* Cut off value can not be blank."");
                    return false;
                }

                else if (document.getElementById(parntId + ""txtCutoffVal"").value < 0) {
                    //commented to add toaster on 10/11/2020 by Alex for PMS Task 258
                    //document.getElementById(parntId + ""lblErr"").innerHTML = ""* Cut off value can not be less than zero.!"";
                     messageMgr.ShowError(""* Cut off value can not be less than zero.!"");
                    return false;
                }
            }
            catch (e) {

            }

            //Added by Sam on 5 Nov 2016 for disabling Save Button during save process
            document.getElementById(parntId + ""btnSave"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnSave"").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');

            return true;
        }
        
    </script>
";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    899,
                    5403,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 6 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl1);

            #line 143 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control3();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 281 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 281 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "\r\n    <div>\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=" +
                "\"750px\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6474,
                    173,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            
            #line 285 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 285 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 285 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "Label2";
            
            #line default
            #line hidden

            #line 285 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "Workflow Definition";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6647,
                    78,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 285 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 286 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                </td>
            </tr>
            <tr style=""height: 40px"">
                <td>
                    ";

            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6725,
                    125,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErr = @__ctrl;
            
            #line 291 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 291 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 291 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "lblErr";
            
            #line default
            #line hidden

            #line 291 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.CssClass = "spnErrMsg";
            
            #line default
            #line hidden

            #line 291 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6850,
                    87,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 292 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 292 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                </td>
            </tr>
            ";

            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6937,
                    56,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 295 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 295 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
            <tr>
                <td>
                    ";

            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8227,
                    62,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 297 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                        <table width=""60%"">
                            <tr>
                                <td style=""width: 18%"">
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8327,
                    174,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;

            #line 301 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 301 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "Label3";
            
            #line default
            #line hidden

            #line 301 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "Module Name *";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8501,
                    72,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 302 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                                <td style=""width: 32%"">
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8573,
                    134,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblModule() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblModule = @__ctrl;

            #line 305 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 305 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "lblModule";
            
            #line default
            #line hidden

            #line 305 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden

            #line 305 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8707,
                    88,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 306 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                                <td style=""width: 18%"">
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8795,
                    134,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel16() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label16 = @__ctrl;

            #line 309 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 309 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "Label16";
            
            #line default
            #line hidden

            #line 309 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "Approver Level *";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8929,
                    76,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 310 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                                <td style=""width: 32%"">
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9005,
                    134,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldpApproverLevel() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dpApproverLevel = @__ctrl;

            #line 313 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 313 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "dpApproverLevel";
            
            #line default
            #line hidden

            #line 313 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden

            #line 313 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.dpApproverLevel_SelectedIndexChanged);
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9139,
                    194,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 316 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                            </tr>
                            <tr>
                                <td colspan=""4"">
                                    <hr />
                                </td>
                            </tr>
                            ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9333,
                    306,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 325 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9731,
                    38,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel17() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label17 = @__ctrl;

            #line 326 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 326 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "Label17";
            
            #line default
            #line hidden

            #line 326 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "On Pending *";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9769,
                    72,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 327 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9841,
                    34,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 18%");

            #line 324 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control15();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl1);

            #line 326 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel17();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl2);

            #line 326 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control16();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl3);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9708,
                    172,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 330 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9937,
                    38,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldpOnPending() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dpOnPending = @__ctrl;

            #line 331 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 331 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "dpOnPending";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9975,
                    107,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 334 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    10082,
                    34,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 32%");

            #line 329 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control18();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl1);

            #line 331 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControldpOnPending();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl2);

            #line 333 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control19();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl3);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9914,
                    207,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 339 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    10178,
                    38,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel19() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label19 = @__ctrl;

            #line 340 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 340 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "Label19";
            
            #line default
            #line hidden

            #line 340 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "On Cancel *";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    10216,
                    71,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 341 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    10287,
                    34,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 18%");

            #line 338 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control21();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl1);

            #line 340 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel19();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl2);

            #line 340 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control22();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl3);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    10155,
                    171,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 344 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    10383,
                    38,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldpOnCancel() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dpOnCancel = @__ctrl;

            #line 345 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 345 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "dpOnCancel";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    10421,
                    106,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 348 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    10527,
                    34,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 32%");

            #line 343 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control24();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl1);

            #line 345 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControldpOnCancel();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl2);

            #line 347 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control25();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl3);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    10360,
                    206,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            #line 325 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control14();

            #line default
            #line hidden

            @__ctrl.Add(@__ctrl1);

            #line 329 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control17();

            #line default
            #line hidden

            @__ctrl.Add(@__ctrl2);

            #line 338 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control20();

            #line default
            #line hidden

            @__ctrl.Add(@__ctrl3);

            #line 343 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.@__BuildControl__control23();

            #line default
            #line hidden

            @__ctrl.Add(@__ctrl4);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrOnEvent1() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trOnEvent1 = @__ctrl;
            
            #line 323 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "trOnEvent1";
            
            #line default
            #line hidden

            #line 324 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            this.@__BuildControl__control13(@__ctrl.Cells);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9639,
                    962,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 350 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                            ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    10601,
                    30,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 357 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    10704,
                    38,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel18() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label18 = @__ctrl;

            #line 358 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 358 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "Label18";
            
            #line default
            #line hidden

            #line 358 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "On Approve *";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    10742,
                    72,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 359 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    10814,
                    34,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line 356 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control29();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl1);

            #line 358 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel18();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl2);

            #line 358 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control30();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl3);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    10700,
                    153,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 362 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    10891,
                    38,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldpOnApprove() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dpOnApprove = @__ctrl;

            #line 363 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 363 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "dpOnApprove";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    10929,
                    107,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 366 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    11036,
                    34,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line 361 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control32();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl1);

            #line 363 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControldpOnApprove();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl2);

            #line 365 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control33();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl3);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    10887,
                    188,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 371 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    11113,
                    38,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel20() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label20 = @__ctrl;

            #line 372 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 372 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "Label20";
            
            #line default
            #line hidden

            #line 372 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "Time Frame * ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    11151,
                    73,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 373 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    11224,
                    34,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line 370 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control35();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl1);

            #line 372 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel20();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl2);

            #line 372 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control36();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl3);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    11109,
                    154,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 376 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    11301,
                    38,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTimeFrame() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTimeFrame = @__ctrl;

            #line 377 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 377 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden

            #line 377 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "txtTimeFrame";
            
            #line default
            #line hidden

            #line 378 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            #line default
            #line hidden

            #line 379 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ValidationGroup = "grp1";
            
            #line default
            #line hidden

            #line 377 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            #line 380 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    11339,
                    182,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 382 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    11521,
                    38,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel25() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label25 = @__ctrl;

            #line 383 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 383 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "Label25";
            
            #line default
            #line hidden

            #line 383 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = " ( In days )";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    11559,
                    71,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 384 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    11630,
                    34,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line 375 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control38();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl1);

            #line 377 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxtTimeFrame();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl2);

            #line 381 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control39();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl3);

            #line 383 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControlLabel25();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl4);

            #line 383 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control40();

            #line default
            #line hidden

            @__ctrl.Controls.Add(@__ctrl5);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    11297,
                    372,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            #line 355 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control28();

            #line default
            #line hidden

            @__ctrl.Add(@__ctrl1);

            #line 361 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control31();

            #line default
            #line hidden

            @__ctrl.Add(@__ctrl2);

            #line 370 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control34();

            #line default
            #line hidden

            @__ctrl.Add(@__ctrl3);

            #line 375 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.@__BuildControl__control37();

            #line default
            #line hidden

            @__ctrl.Add(@__ctrl4);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrOnEvent2() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trOnEvent2 = @__ctrl;
            
            #line 354 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "trOnEvent2";
            
            #line default
            #line hidden

            #line 355 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            this.@__BuildControl__control27(@__ctrl.Cells);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    10631,
                    1073,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 389 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                            <tr>
                                <td>
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    11704,
                    110,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbldpCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbldpCategory = @__ctrl;

            #line 391 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 391 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "lbldpCategory";
            
            #line default
            #line hidden

            #line 391 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "Category";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    11814,
                    73,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 392 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                                <td>
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    11887,
                    115,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldpQueHRCategory() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dpQueHRCategory = @__ctrl;

            #line 395 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 395 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "dpQueHRCategory";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    12002,
                    111,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 398 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                                <td>
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    12113,
                    115,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 402 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    12310,
                    38,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblQAS() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblQAS = @__ctrl;

            #line 403 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 403 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "lblQAS";
            
            #line default
            #line hidden

            #line 403 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "Attach QAS";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    12348,
                    68,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 404 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                                <td>
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    12416,
                    115,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldpQSheet() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dpQSheet = @__ctrl;

            #line 407 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 407 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "dpQSheet";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    12531,
                    104,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 410 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    12635,
                    38,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblLeaveHead() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLeaveHead = @__ctrl;

            #line 411 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 411 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "lblLeaveHead";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    12673,
                    46,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 412 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                            </tr>

                             <tr>
                                <td>
                                </td>
                                <td>
                                </td>
                                <td>
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    12719,
                    341,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPostQSheet() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPostQSheet = @__ctrl;

            #line 421 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 421 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "lblPostQSheet";
            
            #line default
            #line hidden

            #line 421 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "Employee Feedback";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    13060,
                    82,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 422 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                                <td>
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    13142,
                    115,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpPostQSheet() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpPostQSheet = @__ctrl;

            #line 425 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 425 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "drpPostQSheet";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    13257,
                    109,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 428 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    13366,
                    38,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblODHead() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblODHead = @__ctrl;

            #line 429 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 429 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "lblODHead";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    13404,
                    43,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 430 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                            </tr>

                        </table>
                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    13447,
                    132,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            
            #line 296 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 296 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 296 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "Panel1";

            #line default
            #line hidden
            
            #line 297 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control8();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

            #line 301 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel3();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);

            #line 301 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control9();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);

            #line 305 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblModule();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);

            #line 305 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control10();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);

            #line 309 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlLabel16();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl6);

            #line 309 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control11();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl7);

            #line 313 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl8 = this.@__BuildControldpApproverLevel();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl8);

            #line 315 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control12();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl9);

            #line 323 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl10 = this.@__BuildControltrOnEvent1();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl10);

            #line 349 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control26();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl11);

            #line 354 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl12 = this.@__BuildControltrOnEvent2();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl12);

            #line 388 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control41();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl13);

            #line 391 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Label @__ctrl14 = this.@__BuildControllbldpCategory();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl14);

            #line 391 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control42();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl15);

            #line 395 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl16 = this.@__BuildControldpQueHRCategory();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl16);

            #line 397 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control43();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl17);

            #line 401 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl18 = this.@__BuildControl__control44();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl18);

            #line 403 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Label @__ctrl19 = this.@__BuildControllblQAS();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl19);

            #line 403 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl20 = this.@__BuildControl__control45();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl20);

            #line 407 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl21 = this.@__BuildControldpQSheet();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl21);

            #line 409 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl22 = this.@__BuildControl__control46();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl22);

            #line 411 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Label @__ctrl23 = this.@__BuildControllblLeaveHead();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl23);

            #line 411 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl24 = this.@__BuildControl__control47();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl24);

            #line 421 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Label @__ctrl25 = this.@__BuildControllblPostQSheet();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl25);

            #line 421 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl26 = this.@__BuildControl__control48();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl26);

            #line 425 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl27 = this.@__BuildControldrpPostQSheet();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl27);

            #line 427 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl28 = this.@__BuildControl__control49();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl28);

            #line 429 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Label @__ctrl29 = this.@__BuildControllblODHead();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl29);

            #line 429 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl30 = this.@__BuildControl__control50();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl30);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8289,
                    5302,
                    false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 432 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 433 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                </td>
            </tr>
            <tr>
                <td>
                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    13591,
                    104,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 437 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                        <table width=""60%"">
                            <tr>
                                <td colspan=""4"">
                                    <hr />
                                </td>
                            </tr>
                            <tr>
                                <td style=""width: 18%"">
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    13733,
                    376,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;

            #line 445 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 445 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "Label8";
            
            #line default
            #line hidden

            #line 445 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "On Cutoff Pending";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14109,
                    76,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 446 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                                <td style=""width: 32%"" class=""tdNoLeft"">
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14185,
                    151,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldpCOnPending() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dpCOnPending = @__ctrl;

            #line 449 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 449 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "dpCOnPending";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14336,
                    108,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 452 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                                <td style=""width: 18%"">
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14444,
                    134,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel24() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label24 = @__ctrl;

            #line 455 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 455 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "Label24";
            
            #line default
            #line hidden

            #line 455 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "On Cutoff Cancel";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14578,
                    76,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 456 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                                <td style=""width: 32%"">
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14654,
                    134,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldpCOnCancel() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dpCOnCancel = @__ctrl;

            #line 459 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 459 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "dpCOnCancel";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14788,
                    107,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 462 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14895,
                    184,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel23() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label23 = @__ctrl;

            #line 465 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 465 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "Label23";
            
            #line default
            #line hidden

            #line 465 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "On Cutoff Approve";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15079,
                    77,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 466 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                                <td class=""tdNoLeft"">
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15156,
                    132,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldpCOnApprove() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dpCOnApprove = @__ctrl;

            #line 469 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 469 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "dpCOnApprove";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15288,
                    108,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 472 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                                <td>
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15396,
                    115,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel21() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label21 = @__ctrl;

            #line 475 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 475 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "Label21";
            
            #line default
            #line hidden

            #line 475 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "Cut Off  Value*";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15511,
                    75,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 476 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                                <td>
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15586,
                    115,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtCutoffVal() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCutoffVal = @__ctrl;

            #line 479 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 479 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden

            #line 479 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "txtCutoffVal";
            
            #line default
            #line hidden

            #line 480 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            #line default
            #line hidden

            #line 481 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ValidationGroup = "grp1";
            
            #line default
            #line hidden

            #line 479 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            #line 482 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15701,
                    182,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 484 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15883,
                    184,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllAppType() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lAppType = @__ctrl;

            #line 487 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 487 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "lAppType";
            
            #line default
            #line hidden

            #line 487 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            #line 487 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "Application Type";
            
            #line default
            #line hidden

            #line 487 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(125D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    16067,
                    105,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 488 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                                <td colspan=""3"" style=""padding-left: 0px"">
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    16172,
                    153,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList @__BuildControlchkListapptype() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chkListapptype = @__ctrl;

            #line 491 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 491 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "chkListapptype";
            
            #line default
            #line hidden

            #line 491 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            #line 491 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            
            #line default
            #line hidden

            #line 491 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.RepeatColumns = 8;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    16325,
                    212,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 494 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                            </tr>
                            <tr>
                                <td colspan=""4"">
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    16537,
                    196,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 505 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                        * If Apply days are greater than or equal to Cut off value then workflow will check
                                        cut off option<br />
                                        OR Application Type is defined for workflow then it will check the cut off option.
                                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    16792,
                    349,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlCutOffNote() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlCutOffNote = @__ctrl;

            #line 498 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 498 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "pnlCutOffNote";
            
            #line default
            #line hidden

            #line 498 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 503 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control63();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    16733,
                    420,
                    false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 508 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                                </td>
                            </tr>
                        </table>
                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    17153,
                    130,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlPanel2() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel2 = @__ctrl;
            
            #line 436 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 436 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 436 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "Panel2";

            #line default
            #line hidden
            
            #line 437 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control52();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

            #line 445 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel8();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);

            #line 445 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control53();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);

            #line 449 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl4 = this.@__BuildControldpCOnPending();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);

            #line 451 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control54();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);

            #line 455 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlLabel24();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl6);

            #line 455 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control55();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl7);

            #line 459 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl8 = this.@__BuildControldpCOnCancel();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl8);

            #line 461 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control56();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl9);

            #line 465 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControlLabel23();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl10);

            #line 465 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control57();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl11);

            #line 469 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl12 = this.@__BuildControldpCOnApprove();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl12);

            #line 471 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control58();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl13);

            #line 475 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Label @__ctrl14 = this.@__BuildControlLabel21();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl14);

            #line 475 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control59();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl15);

            #line 479 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl16 = this.@__BuildControltxtCutoffVal();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl16);

            #line 483 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control60();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl17);

            #line 487 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Label @__ctrl18 = this.@__BuildControllAppType();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl18);

            #line 487 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control61();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl19);

            #line 491 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.CheckBoxList @__ctrl20 = this.@__BuildControlchkListapptype();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl20);

            #line 493 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control62();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl21);

            #line 498 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Panel @__ctrl22 = this.@__BuildControlpnlCutOffNote();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl22);

            #line 508 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control64();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl23);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    13695,
                    3600,
                    false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 510 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 511 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                </td>
            </tr>
            <tr>
                <td>
                    <br />
                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    17295,
                    132,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;

            #line 513 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 513 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 513 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden

            #line 513 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "btnSave";
            
            #line default
            #line hidden

            #line 513 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "Save";
            
            #line default
            #line hidden

            #line 513 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.OnClientClick = " return ValidateForm();";
            
            #line default
            #line hidden

            #line 513 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    17427,
                    161,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 514 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 514 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "\r\n                    ";

            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    17588,
                    22,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnClear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;

            #line 515 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 515 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 515 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden

            #line 515 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "btnClear";
            
            #line default
            #line hidden

            #line 515 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "Cancel";
            
            #line default
            #line hidden

            #line 515 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    17610,
                    125,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 516 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 516 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "\r\n                    ";

            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    17735,
                    22,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;

            #line 517 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 517 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "txtHFld";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    17757,
                    47,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 518 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 518 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "\r\n                    ";

            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    17804,
                    22,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnModule() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnModule = @__ctrl;
            
            #line 519 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 519 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "hdnModule";
            
            #line default
            #line hidden

            #line 519 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnModule_ValueChanged);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    17826,
                    89,
                    false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 520 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 520 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "\r\n                    ";

            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    17915,
                    22,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnModule_ID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnModule_ID = @__ctrl;
            
            #line 521 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 521 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "hdnModule_ID";
            
            #line default
            #line hidden

            #line 521 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnModule_ValueChanged);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    17937,
                    92,
                    false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 522 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 522 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "\r\n                    ";

            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    18029,
                    22,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnStage() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnStage = @__ctrl;

            #line 523 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 523 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "HdnStage";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    18051,
                    48,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 524 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 524 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "\r\n                    ";

            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    18099,
                    22,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnBackPageMnu() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnBackPageMnu = @__ctrl;

            #line 525 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 525 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "hdnBackPageMnu";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    18121,
                    54,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 526 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 526 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "\r\n                    ";

            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    18175,
                    22,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            
            #line 527 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 527 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "SqlDataSource1";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    18197,
                    74,
                    false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 528 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 529 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                </td>
            </tr>
            <tr>
                <td style=""padding-left: 0px; padding-top: 25px"">
                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    18271,
                    149,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control74() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 534 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = @"
                        * Note
                    ";
            
            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    18479,
                    54,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivNote1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divNote1 = @__ctrl;

            #line 532 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 532 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "workFlowNoteHead");
            
            #line default
            #line hidden

            #line 532 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "divNote1";
            
            #line default
            #line hidden

            #line 533 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control74();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    18420,
                    119,
                    false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 535 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 535 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "\r\n                    ";

            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    18539,
                    22,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 536 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "\r\n                        ";

            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    18616,
                    26,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteral2() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal2 = @__ctrl;
            
            #line 537 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "Literal2";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    18642,
                    56,
                    false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 538 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "\r\n                    ";

            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    18698,
                    22,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivNote2() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divNote2 = @__ctrl;

            #line 535 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 535 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "workFlowNote");
            
            #line default
            #line hidden

            #line 535 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ID = "divNote2";
            
            #line default
            #line hidden

            #line 536 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control76();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

            #line 537 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControlLiteral2();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);

            #line 539 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control77();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    18561,
                    165,
                    false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 541 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 543 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n";

            #line default
            #line hidden

            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    18726,
                    74,
                    true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 281 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control4();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl1);

            #line 285 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel2();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl2);

            #line 285 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control5();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl3);

            #line 291 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblErr();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl4);

            #line 292 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control6();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl5);

            #line 295 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control7();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl6);

            #line 296 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Panel @__ctrl7 = this.@__BuildControlPanel1();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl7);

            #line 432 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control51();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl8);

            #line 436 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Panel @__ctrl9 = this.@__BuildControlPanel2();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl9);

            #line 510 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control65();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl10);

            #line 513 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Button @__ctrl11 = this.@__BuildControlbtnSave();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl11);

            #line 514 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl12 = this.@__BuildControl__control66();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl12);

            #line 515 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.Button @__ctrl13 = this.@__BuildControlbtnClear();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl13);

            #line 516 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl14 = this.@__BuildControl__control67();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl14);

            #line 517 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.HiddenField @__ctrl15 = this.@__BuildControltxtHFld();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl15);

            #line 518 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl16 = this.@__BuildControl__control68();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl16);

            #line 519 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.HiddenField @__ctrl17 = this.@__BuildControlhdnModule();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl17);

            #line 520 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl18 = this.@__BuildControl__control69();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl18);

            #line 521 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.HiddenField @__ctrl19 = this.@__BuildControlhdnModule_ID();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl19);

            #line 522 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl20 = this.@__BuildControl__control70();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl20);

            #line 523 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.HiddenField @__ctrl21 = this.@__BuildControlHdnStage();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl21);

            #line 524 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl22 = this.@__BuildControl__control71();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl22);

            #line 525 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.HiddenField @__ctrl23 = this.@__BuildControlhdnBackPageMnu();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl23);

            #line 526 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl24 = this.@__BuildControl__control72();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl24);

            #line 527 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.WebControls.SqlDataSource @__ctrl25 = this.@__BuildControlSqlDataSource1();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl25);

            #line 528 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl26 = this.@__BuildControl__control73();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl26);

            #line 532 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl27 = this.@__BuildControldivNote1();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl27);

            #line 535 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl28 = this.@__BuildControl__control75();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl28);

            #line 535 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl29 = this.@__BuildControldivNote2();

            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl29);

            #line 541 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            System.Web.UI.LiteralControl @__ctrl30 = this.@__BuildControl__control78();
            
            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl30);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(wf_workflowdef_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPg.master";

            #line 1 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;

            #line default
            #line hidden

            #line 1 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.MaintainScrollPositionOnPostBack = true;

            #line default
            #line hidden

            #line 1 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__ctrl.InitializeCulture();

            #line default
            #line hidden

            #line 3 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));

            #line default
            #line hidden

            #line 279 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

            #line default
            #line hidden

            #line 552 "P:\WebProject\SpineERPPortal\WF\workflowdef.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(wf_workflowdef_aspx.@__fileDependencies);
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }

        #pragma warning disable 1591

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -599872661;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
