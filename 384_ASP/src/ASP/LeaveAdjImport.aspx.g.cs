#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// leave_leaveadjimport_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class leave_leaveadjimport_aspx : Leave_LeaveAdjImport, System.Web.IHttpHandler {
        
        #line hidden
        
        #line default
        
        #line hidden

private static bool __initialized = false;

private static System.Object __fileDependencies;

[System.Diagnostics.DebuggerNonUserCode()]
public leave_leaveadjimport_aspx() {
    string[] dependencies;
    this.AppRelativeVirtualPath = "~/Leave/LeaveAdjImport.aspx";
    if ((leave_leaveadjimport_aspx.@__initialized == false)) {
        dependencies = new string[10];
        dependencies[0] = "~/MasterPg.master";
        dependencies[1] = "~/Leave/LeaveAdjImport.aspx";
        dependencies[2] = "~/Leave/LeaveAdjImport.aspx.cs";
        dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
        dependencies[4] = "~/MasterPg.master.cs";
        dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
        dependencies[6] = "~/UserControls/UserAgreement.ascx";
        dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
        dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
        dependencies[9] = "~/UserControls/Disclaimer.ascx";
        leave_leaveadjimport_aspx.@__fileDependencies = ((System.Object)(this.GetWrappedFileDependencies(dependencies)));
        leave_leaveadjimport_aspx.@__initialized = true;
    }
    this.Server.ScriptTimeout = 30000000;
}
        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control2() {
    System.Web.UI.LiteralControl __ctrl;

#line 2 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 2 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
    ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 354;
    __traceParameters[3] = 6;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
    System.Type type = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
    
    if (type != null) {
        return type.GetMethod(helperName);
    }
    return null;
}

private void __PageInspector_SetTraceData(object[] parameters) {
    if (__PageInspector_SetTraceDataMethod != null) {
        __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
    }
}
private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control3() {
    System.Web.UI.LiteralControl __ctrl;

#line 3 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 3 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
    <script src=""../navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script type=""text/javascript"">

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) {
                $('.chkSelectChild :checkbox').click();
            }
            else { $('.chkSelectChild :checkbox').attr('checked', false); }
        }
        function DisablebtnImport() {
            document.getElementById(parntId + ""btnImport"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnImport"").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnImport', '');
            return true;
        }

    </script>
    <style type=""text/css"">
        .AdjImpTablePopup {
            background-color: #F7F7F7;
        }

        .AdjImpPopPadL10px {
            padding-left: 10px;
        }

        .AdjImpPopPad10px {
            padding: 10px;
        }

        .tableBordered, .tableBordered td {
            border: 1px solid #dddddd;
            border-collapse: collapse;
            padding: 5px;
            margin-top: 10px;
        }
    </style>
";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 447;
    __traceParameters[3] = 1167;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
    
    #line 2 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
     @__parser.AddParsedSubObject(@__BuildControl__control2());
    
    #line 3 "..\..\Leave\LeaveAdjImport.aspx"
      @__parser.AddParsedSubObject(@__BuildControl__control3());
    
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control4() {
    System.Web.UI.LiteralControl __ctrl;

#line 35 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 35 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
    ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 1721;
    __traceParameters[3] = 6;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
    System.Web.UI.ScriptManager __ctrl;

#line 36 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.ScriptManager();
    
    #line 36 "..\..\Leave\LeaveAdjImport.aspx"
this.ScriptManager1 = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 36 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 36 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "ScriptManager1";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 1727;
    __traceParameters[3] = 80;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control5() {
    System.Web.UI.LiteralControl __ctrl;

#line 37 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 37 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
    ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 1807;
    __traceParameters[3] = 6;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control7() {
    System.Web.UI.LiteralControl __ctrl;

#line 40 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 40 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
            <div>
                <table border=""0"" cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"">
                    <tr>
                        <td class=""SpineTD"" colspan=""2"">
                            ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 1990;
    __traceParameters[3] = 222;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
    System.Web.UI.WebControls.Label __ctrl;

#line 48 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Label();
    
    #line 48 "..\..\Leave\LeaveAdjImport.aspx"
this.Label1 = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 48 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 48 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 48 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "Label1";
        
        #line default
        
        #line hidden
        
        #line 48 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = "Leave Adjustment - Import";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 2212;
    __traceParameters[3] = 83;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control8() {
    System.Web.UI.LiteralControl __ctrl;

#line 49 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 49 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                        </td>
                    </tr>
                    <tr>
                        <td class=""tdAlignTop"">
                            <table style=""background-color: #eee; margin: 10px 0;"">
                                <tr>
                                    <td class=""tdInfo_ErrMsg"" style=""padding: 0 20px;"">
                                        ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 2295;
    __traceParameters[3] = 387;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
    System.Web.UI.WebControls.Label __ctrl;

#line 56 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Label();
    
    #line 56 "..\..\Leave\LeaveAdjImport.aspx"
this.lblMsg = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 56 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 56 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 56 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "lblMsg";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 2682;
    __traceParameters[3] = 50;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control9() {
    System.Web.UI.LiteralControl __ctrl;

#line 57 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 57 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                        ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 2732;
    __traceParameters[3] = 42;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
    System.Web.UI.WebControls.Label __ctrl;

#line 58 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Label();
    
    #line 58 "..\..\Leave\LeaveAdjImport.aspx"
this.lblErrMsg = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 58 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 58 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 58 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "lblErrMsg";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 2774;
    __traceParameters[3] = 53;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control10() {
    System.Web.UI.LiteralControl __ctrl;

#line 59 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 59 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""padding: 0 20px;"">
                                        ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 2827;
    __traceParameters[3] = 229;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Label @__BuildControllblLeaveAdjImport() {
    System.Web.UI.WebControls.Label __ctrl;

#line 65 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Label();
    
    #line 65 "..\..\Leave\LeaveAdjImport.aspx"
this.lblLeaveAdjImport = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 65 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 65 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 65 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "lblLeaveAdjImport";
        
        #line default
        
        #line hidden
        
        #line 65 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = "Select File ";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 3056;
    __traceParameters[3] = 81;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control11() {
    System.Web.UI.LiteralControl __ctrl;

#line 66 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 66 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                        <br />
                                        ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 3137;
    __traceParameters[3] = 90;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.FileUpload @__BuildControlFileUploadLeaveAdj() {
    System.Web.UI.WebControls.FileUpload __ctrl;

#line 68 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.FileUpload();
    
    #line 68 "..\..\Leave\LeaveAdjImport.aspx"
this.FileUploadLeaveAdj = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 68 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 68 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 68 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "FileUploadLeaveAdj";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 3227;
    __traceParameters[3] = 57;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control12() {
    System.Web.UI.LiteralControl __ctrl;

#line 69 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 69 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                        ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 3284;
    __traceParameters[3] = 42;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Button @__BuildControlbtnUpload() {
    System.Web.UI.WebControls.Button __ctrl;

#line 70 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Button();
    
    #line 70 "..\..\Leave\LeaveAdjImport.aspx"
this.btnUpload = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 70 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 70 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 70 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "btnUpload";
        
        #line default
        
        #line hidden
        
        #line 70 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = "Upload";
        
        #line default
        
        #line hidden
        
        #line 70 "..\..\Leave\LeaveAdjImport.aspx"
this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 3326;
    __traceParameters[3] = 84;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control13() {
    System.Web.UI.LiteralControl __ctrl;

#line 71 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 71 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td class=""tdAlignCenter"">
                                        ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 3410;
    __traceParameters[3] = 226;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Label @__BuildControllblOr() {
    System.Web.UI.WebControls.Label __ctrl;

#line 74 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Label();
    
    #line 74 "..\..\Leave\LeaveAdjImport.aspx"
this.lblOr = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 74 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 74 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 74 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "lblOr";
        
        #line default
        
        #line hidden
        
        #line 74 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = "OR";
        
        #line default
        
        #line hidden
        
        #line 74 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Pixel));
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 3636;
    __traceParameters[3] = 76;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control14() {
    System.Web.UI.LiteralControl __ctrl;

#line 75 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 75 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""padding: 0 20px;"">
                                        ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 3712;
    __traceParameters[3] = 229;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Label @__BuildControllblSelect() {
    System.Web.UI.WebControls.Label __ctrl;

#line 81 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Label();
    
    #line 81 "..\..\Leave\LeaveAdjImport.aspx"
this.lblSelect = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 81 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 81 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 81 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "lblSelect";
        
        #line default
        
        #line hidden
        
        #line 81 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = "Select ";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 3941;
    __traceParameters[3] = 68;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control15() {
    System.Web.UI.LiteralControl __ctrl;

#line 82 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 82 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                        ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 4009;
    __traceParameters[3] = 42;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.DropDownList @__BuildControldrpFileSelect() {
    System.Web.UI.WebControls.DropDownList __ctrl;

#line 83 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.DropDownList();
    
    #line 83 "..\..\Leave\LeaveAdjImport.aspx"
this.drpFileSelect = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 83 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 83 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 83 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "drpFileSelect";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 4051;
    __traceParameters[3] = 113;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control16() {
    System.Web.UI.LiteralControl __ctrl;

#line 84 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 84 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                        ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 4164;
    __traceParameters[3] = 42;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Button @__BuildControlbtnSelect() {
    System.Web.UI.WebControls.Button __ctrl;

#line 85 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Button();
    
    #line 85 "..\..\Leave\LeaveAdjImport.aspx"
this.btnSelect = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 85 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 85 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 85 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "btnSelect";
        
        #line default
        
        #line hidden
        
        #line 85 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = "...";
        
        #line default
        
        #line hidden
        
        #line 85 "..\..\Leave\LeaveAdjImport.aspx"
this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 4206;
    __traceParameters[3] = 81;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control17() {
    System.Web.UI.LiteralControl __ctrl;

#line 86 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 86 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""padding: 0 20px;"">
                                        ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 4287;
    __traceParameters[3] = 229;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.HyperLink @__BuildControllnkDoc() {
    System.Web.UI.WebControls.HyperLink __ctrl;

#line 93 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.HyperLink();
    
    #line 93 "..\..\Leave\LeaveAdjImport.aspx"
this.lnkDoc = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 93 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 93 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 93 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "lnkDoc";
        
        #line default
        
        #line hidden
        
        #line 93 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Font.Bold = false;
        
        #line default
        
        #line hidden
        
        #line 93 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 102);
        
        #line default
        
        #line hidden
        
        #line 93 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Font.Underline = true;
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 4516;
    __traceParameters[3] = 163;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control18() {
    System.Web.UI.LiteralControl __ctrl;

#line 94 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 94 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                        ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 4679;
    __traceParameters[3] = 42;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.ImageButton @__BuildControlimgDelFile() {
    System.Web.UI.WebControls.ImageButton __ctrl;

#line 95 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.ImageButton();
    
    #line 95 "..\..\Leave\LeaveAdjImport.aspx"
this.imgDelFile = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 95 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 95 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 95 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "imgDelFile";
        
        #line default
        
        #line hidden
        
        #line 95 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ImageUrl = "../images/remove.jpg";
        
        #line default
        
        #line hidden
        
        #line 95 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Height = new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        
        #line hidden
        
        #line 95 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        
        #line hidden
        
        #line 95 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ToolTip = "Remove Attachment";
        
        #line default
        
        #line hidden
        
        #line 95 "..\..\Leave\LeaveAdjImport.aspx"
((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "vertical-align: middle;");
        
        #line default
        
        #line hidden
        
        #line 95 "..\..\Leave\LeaveAdjImport.aspx"
this.imgDelFile.Click += new System.Web.UI.ImageClickEventHandler(this.imgDelFile_Click);
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 4721;
    __traceParameters[3] = 241;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control19() {
    System.Web.UI.LiteralControl __ctrl;

#line 96 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 96 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                        ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 4962;
    __traceParameters[3] = 42;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.HyperLink @__BuildControllnkErrorLog() {
    System.Web.UI.WebControls.HyperLink __ctrl;

#line 97 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.HyperLink();
    
    #line 97 "..\..\Leave\LeaveAdjImport.aspx"
this.lnkErrorLog = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 97 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 97 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 97 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "lnkErrorLog";
        
        #line default
        
        #line hidden
        
        #line 97 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
        
        #line default
        
        #line hidden
        
        #line 97 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Font.Bold = false;
        
        #line default
        
        #line hidden
        
        #line 97 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 102);
        
        #line default
        
        #line hidden
        
        #line 97 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Font.Underline = true;
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 5004;
    __traceParameters[3] = 187;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control20() {
    System.Web.UI.LiteralControl __ctrl;

#line 98 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 98 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""padding: 0 20px;"">
                                        ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 5191;
    __traceParameters[3] = 229;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.CheckBox @__BuildControlchkDeleteImportFile() {
    System.Web.UI.WebControls.CheckBox __ctrl;

#line 103 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.CheckBox();
    
    #line 103 "..\..\Leave\LeaveAdjImport.aspx"
this.chkDeleteImportFile = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 103 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 103 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 103 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "chkDeleteImportFile";
        
        #line default
        
        #line hidden
        
        #line 103 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = "Delete file after Import";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 5420;
    __traceParameters[3] = 88;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control21() {
    System.Web.UI.LiteralControl __ctrl;

#line 104 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 104 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <hr />
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""padding: 0 20px;"">
                                        ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 5508;
    __traceParameters[3] = 439;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Button @__BuildControlbtnImport() {
    System.Web.UI.WebControls.Button __ctrl;

#line 113 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Button();
    
    #line 113 "..\..\Leave\LeaveAdjImport.aspx"
this.btnImport = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 113 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 113 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 113 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "btnImport";
        
        #line default
        
        #line hidden
        
        #line 113 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = "Import";
        
        #line default
        
        #line hidden
        
        #line 113 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.OnClientClick = "DisablebtnImport()";
        
        #line default
        
        #line hidden
        
        #line 113 "..\..\Leave\LeaveAdjImport.aspx"
this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 5947;
    __traceParameters[3] = 164;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control22() {
    System.Web.UI.LiteralControl __ctrl;

#line 114 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 114 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                        ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 6111;
    __traceParameters[3] = 42;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Button @__BuildControlbtnReset() {
    System.Web.UI.WebControls.Button __ctrl;

#line 115 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Button();
    
    #line 115 "..\..\Leave\LeaveAdjImport.aspx"
this.btnReset = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 115 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 115 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 115 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "btnReset";
        
        #line default
        
        #line hidden
        
        #line 115 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = "Reset";
        
        #line default
        
        #line hidden
        
        #line 115 "..\..\Leave\LeaveAdjImport.aspx"
this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 6153;
    __traceParameters[3] = 81;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control23() {
    System.Web.UI.LiteralControl __ctrl;

#line 116 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 116 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                        ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 6234;
    __traceParameters[3] = 42;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Button @__BuildControlbtnBack() {
    System.Web.UI.WebControls.Button __ctrl;

#line 117 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Button();
    
    #line 117 "..\..\Leave\LeaveAdjImport.aspx"
this.btnBack = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 117 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 117 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 117 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "btnBack";
        
        #line default
        
        #line hidden
        
        #line 117 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = "Back";
        
        #line default
        
        #line hidden
        
        #line 117 "..\..\Leave\LeaveAdjImport.aspx"
this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 6276;
    __traceParameters[3] = 78;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control24() {
    System.Web.UI.LiteralControl __ctrl;

#line 118 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 118 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 6354;
    __traceParameters[3] = 204;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control26() {
    System.Web.UI.LiteralControl __ctrl;

#line 122 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 122 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                                <img src=""../images/ajax-loader.gif"" class=""repVwLoadIcon"" alt=""Loading "" />
                                                <span class=""repVwLoadMsg"">Please wait..........</span>
                                            ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 6781;
    __traceParameters[3] = 277;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private void @__BuildControl__control25(System.Web.UI.Control @__ctrl) {
    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

#line 122 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    
    #line 122 "..\..\Leave\LeaveAdjImport.aspx"
 @__parser.AddParsedSubObject(@__BuildControl__control26());
    
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1() {
    System.Web.UI.UpdateProgress __ctrl;

#line 121 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.UpdateProgress();
    
    #line 121 "..\..\Leave\LeaveAdjImport.aspx"
this.UpdateProgress1 = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 121 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 122 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25));
        
        #line default
        
        #line hidden
        
        #line 121 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "UpdateProgress1";
        
        #line default
        
        #line hidden
        
        #line 121 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
        
        #line default
        
        #line hidden
        
        #line 121 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.DisplayAfter = 500;
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 6558;
    __traceParameters[3] = 582;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control27() {
    System.Web.UI.LiteralControl __ctrl;

#line 125 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 125 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                    </td>
                                </tr>
                            </table>
                        </td>
                        <td class=""tdAlignTop"">
                            ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 7140;
    __traceParameters[3] = 230;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Literal @__BuildControlLitFileFormat() {
    System.Web.UI.WebControls.Literal __ctrl;

#line 129 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Literal();
    
    #line 129 "..\..\Leave\LeaveAdjImport.aspx"
this.LitFileFormat = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 129 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 129 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "LitFileFormat";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 7370;
    __traceParameters[3] = 61;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control28() {
    System.Web.UI.LiteralControl __ctrl;

#line 130 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 130 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                        </td>
                    </tr>
                    <tr>
                        <td colspan=""2"">
                            ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 7431;
    __traceParameters[3] = 156;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control29() {
    System.Web.UI.LiteralControl __ctrl;

#line 135 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 135 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                ";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 7667;
    __traceParameters[3] = 34;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Label @__BuildControllblErrorLog() {
    System.Web.UI.WebControls.Label __ctrl;

#line 136 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Label();
    
    #line 136 "..\..\Leave\LeaveAdjImport.aspx"
this.lblErrorLog = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 136 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 136 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "lblErrorLog";
        
        #line default
        
        #line hidden
        
        #line 136 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ForeColor = System.Drawing.Color.Red;
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 7701;
    __traceParameters[3] = 71;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control30() {
    System.Web.UI.LiteralControl __ctrl;

#line 137 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 137 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                            ";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 7772;
    __traceParameters[3] = 30;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Panel @__BuildControlpnlErrorMsg() {
    System.Web.UI.WebControls.Panel __ctrl;

#line 133 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Panel();
    
    #line 133 "..\..\Leave\LeaveAdjImport.aspx"
this.pnlErrorMsg = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 133 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 133 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 133 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "pnlErrorMsg";
        
        #line default
        
        #line hidden
        
        #line 133 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Height = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        
        #line hidden
        
        #line 133 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Vertical;
        
        #line default
        
        #line hidden
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        #line 134 "..\..\Leave\LeaveAdjImport.aspx"
 __parser.AddParsedSubObject(this.@__BuildControl__control29());
        
        #line default
        
        #line hidden
        
        #line 135 "..\..\Leave\LeaveAdjImport.aspx"
       __parser.AddParsedSubObject(this.@__BuildControllblErrorLog());
        
        #line default
        
        #line hidden
        
        #line 137 "..\..\Leave\LeaveAdjImport.aspx"
       __parser.AddParsedSubObject(this.@__BuildControl__control30());
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 7587;
    __traceParameters[3] = 227;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control31() {
    System.Web.UI.LiteralControl __ctrl;

#line 138 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 138 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                        </td>
                    </tr>
                    <tr>
                        <td class=""spineTDFooter"" colspan=""2"">
                            ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 7814;
    __traceParameters[3] = 178;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.HiddenField @__BuildControlhdnBackPageMnu() {
    System.Web.UI.WebControls.HiddenField __ctrl;

#line 143 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 143 "..\..\Leave\LeaveAdjImport.aspx"
this.hdnBackPageMnu = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 143 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 143 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "hdnBackPageMnu";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 7992;
    __traceParameters[3] = 54;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control32() {
    System.Web.UI.LiteralControl __ctrl;

#line 144 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 144 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                            ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 8046;
    __traceParameters[3] = 30;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.HiddenField @__BuildControlhdnUploadedFile() {
    System.Web.UI.WebControls.HiddenField __ctrl;

#line 145 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 145 "..\..\Leave\LeaveAdjImport.aspx"
this.hdnUploadedFile = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 145 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 145 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "hdnUploadedFile";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 8076;
    __traceParameters[3] = 55;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control33() {
    System.Web.UI.LiteralControl __ctrl;

#line 146 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 146 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                            ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 8131;
    __traceParameters[3] = 30;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpTCode() {
    System.Web.UI.WebControls.HiddenField __ctrl;

#line 147 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 147 "..\..\Leave\LeaveAdjImport.aspx"
this.hdnEmpTCode = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 147 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 147 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "hdnEmpTCode";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 8161;
    __traceParameters[3] = 51;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control34() {
    System.Web.UI.LiteralControl __ctrl;

#line 148 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 148 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                            ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 8212;
    __traceParameters[3] = 30;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.HiddenField @__BuildControlhdnUploadPath() {
    System.Web.UI.WebControls.HiddenField __ctrl;

#line 149 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 149 "..\..\Leave\LeaveAdjImport.aspx"
this.hdnUploadPath = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 149 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 149 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "hdnUploadPath";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 8242;
    __traceParameters[3] = 53;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control35() {
    System.Web.UI.LiteralControl __ctrl;

#line 150 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 150 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                            ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 8295;
    __traceParameters[3] = 30;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.HiddenField @__BuildControlhdnShowUserLeaveType() {
    System.Web.UI.WebControls.HiddenField __ctrl;

#line 151 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 151 "..\..\Leave\LeaveAdjImport.aspx"
this.hdnShowUserLeaveType = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 151 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 151 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "hdnShowUserLeaveType";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 8325;
    __traceParameters[3] = 60;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control36() {
    System.Web.UI.LiteralControl __ctrl;

#line 152 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 152 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                        </td>
                    </tr>
                </table>
                <div id=""pnlPopUp"">
                    <table border=""0"" cellpadding=""0"" cellspacing=""0"" class=""AdjImpTablePopup"">
                        <tr>
                            <td class=""AdjImpPopPadL10px"" id=""pnlMove"">
                                <table border=""0"" cellpadding=""0"" cellspacing=""0"" class=""tableFullWidth"">
                                    <tr>
                                        <td class=""SpineTD"">
                                            ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 8385;
    __traceParameters[3] = 578;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Label @__BuildControllblTotFile() {
    System.Web.UI.WebControls.Label __ctrl;

#line 165 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Label();
    
    #line 165 "..\..\Leave\LeaveAdjImport.aspx"
this.lblTotFile = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 165 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 165 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 165 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "lblTotFile";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 8963;
    __traceParameters[3] = 54;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control37() {
    System.Web.UI.LiteralControl __ctrl;

#line 166 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 166 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                        </td>
                                        <td class=""tdAlignRight"">
                                            ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 9017;
    __traceParameters[3] = 160;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.ImageButton @__BuildControlimgClose() {
    System.Web.UI.WebControls.ImageButton __ctrl;

#line 169 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.ImageButton();
    
    #line 169 "..\..\Leave\LeaveAdjImport.aspx"
this.imgClose = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 169 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 169 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 169 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.AlternateText = "Close";
        
        #line default
        
        #line hidden
        
        #line 169 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ToolTip = "Close";
        
        #line default
        
        #line hidden
        
        #line 169 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        
        #line hidden
        
        #line 169 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        
        #line hidden
        
        #line 169 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "imgClose";
        
        #line default
        
        #line hidden
        
        #line 169 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.BackColor = System.Drawing.Color.Transparent;
        
        #line default
        
        #line hidden
        
        #line 170 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ImageUrl = "~/images/error.png";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 9177;
    __traceParameters[3] = 216;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control38() {
    System.Web.UI.LiteralControl __ctrl;

#line 173 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 173 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td class=""tdInfo_ErrMsg"">
                                ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 9393;
    __traceParameters[3] = 318;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Label @__BuildControllblMngFileMsg() {
    System.Web.UI.WebControls.Label __ctrl;

#line 180 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Label();
    
    #line 180 "..\..\Leave\LeaveAdjImport.aspx"
this.lblMngFileMsg = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 180 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 180 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 180 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "lblMngFileMsg";
        
        #line default
        
        #line hidden
        
        #line 180 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.CssClass = "spnMsg";
        
        #line default
        
        #line hidden
        
        #line 180 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 9711;
    __traceParameters[3] = 95;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control39() {
    System.Web.UI.LiteralControl __ctrl;

#line 181 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 181 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 9806;
    __traceParameters[3] = 34;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Label @__BuildControllblMngFileErrMsg() {
    System.Web.UI.WebControls.Label __ctrl;

#line 182 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Label();
    
    #line 182 "..\..\Leave\LeaveAdjImport.aspx"
this.lblMngFileErrMsg = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 182 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 182 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 182 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "lblMngFileErrMsg";
        
        #line default
        
        #line hidden
        
        #line 182 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.CssClass = "spnErrMsg";
        
        #line default
        
        #line hidden
        
        #line 182 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ForeColor = System.Drawing.Color.Red;
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 9840;
    __traceParameters[3] = 97;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control40() {
    System.Web.UI.LiteralControl __ctrl;

#line 183 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 183 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 9937;
    __traceParameters[3] = 164;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.MenuItem @__BuildControl__control42() {
    System.Web.UI.WebControls.MenuItem __ctrl;
    __ctrl = new System.Web.UI.WebControls.MenuItem();
    
    #line 194 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ImageUrl = "~/Images/Del2.png";
        
        #line default
        
        #line hidden
    
    #line 194 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = " Delete";
        
        #line default
        
        #line hidden
    
    #line 194 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ToolTip = " Delete";
        
        #line default
        
        #line hidden
    
    #line 194 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Value = "Delete";
        
        #line default
        
        #line hidden
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.MenuItem @__BuildControl__control43() {
    System.Web.UI.WebControls.MenuItem __ctrl;
    __ctrl = new System.Web.UI.WebControls.MenuItem();
    
    #line 195 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ImageUrl = "~/Images/Filter.png";
        
        #line default
        
        #line hidden
    
    #line 195 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = " Filter Data";
        
        #line default
        
        #line hidden
    
    #line 195 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ToolTip = "Filter Data";
        
        #line default
        
        #line hidden
    
    #line 195 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Value = "Filter Data";
        
        #line default
        
        #line hidden
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private void @__BuildControl__control41(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
    System.Web.UI.WebControls.MenuItem __item = @__BuildControl__control42();

    #line 194 "..\..\Leave\LeaveAdjImport.aspx"
#line default
#line hidden
    
    #line 195 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.Add(__item);
    
        __item = @__BuildControl__control43();

        #line default
        #line hidden
        
        #line 195 "..\..\Leave\LeaveAdjImport.aspx"
        @__ctrl.Add(__item);
        

}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control45() {
    System.Web.UI.WebControls.MenuItemStyle __ctrl;
    __ctrl = new System.Web.UI.WebControls.MenuItemStyle();
    
    #line 197 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.CssClass = "AddPanelStyle";
        
        #line default
        
        #line hidden
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private void @__BuildControl__control44(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
    System.Web.UI.WebControls.MenuItemStyle __item = @__BuildControl__control45();

    #line 197 "..\..\Leave\LeaveAdjImport.aspx"
#line default
#line hidden
    
    #line 197 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.Add(__item);
    
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Menu @__BuildControlMenu1() {
    System.Web.UI.WebControls.Menu __ctrl;

#line 191 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Menu();
    
    #line 191 "..\..\Leave\LeaveAdjImport.aspx"
this.Menu1 = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 191 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 191 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 191 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "Menu1";
        
        #line default
        
        #line hidden
        
        #line 191 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Font.Bold = false;
        
        #line default
        
        #line hidden
        
        #line 191 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
        
        #line default
        
        #line hidden
        
        #line 191 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        
        #line hidden
        
        #line 192 "..\..\Leave\LeaveAdjImport.aspx"
this.@__BuildControl__control41(__ctrl.Items);
        
        #line default
        
        #line hidden
        
        #line 196 "..\..\Leave\LeaveAdjImport.aspx"
this.@__BuildControl__control44(__ctrl.LevelMenuItemStyles);
        
        #line default
        
        #line hidden
        
        #line 199 "..\..\Leave\LeaveAdjImport.aspx"
this.Menu1.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 10101;
    __traceParameters[3] = 881;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control46() {
    System.Web.UI.LiteralControl __ctrl;

#line 200 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 200 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <hr />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 10982;
    __traceParameters[3] = 334;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control47() {
    System.Web.UI.LiteralControl __ctrl;

#line 229 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 229 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                    ";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 11362;
    __traceParameters[3] = 38;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control48() {
    System.Web.UI.LiteralControl __ctrl;

#line 232 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 232 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                        <table>
                                            <tr>
                                                <td>
                                                    ";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 11436;
    __traceParameters[3] = 207;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Label @__BuildControllbl1() {
    System.Web.UI.WebControls.Label __ctrl;

#line 234 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Label();
    
    #line 234 "..\..\Leave\LeaveAdjImport.aspx"
this.lbl1 = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 234 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 234 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "lbl1";
        
        #line default
        
        #line hidden
        
        #line 234 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = "Search for ,";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 11643;
    __traceParameters[3] = 68;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control49() {
    System.Web.UI.LiteralControl __ctrl;

#line 235 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 235 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                                </td>
                                                <td>
                                                    ";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 11711;
    __traceParameters[3] = 163;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.DropDownList @__BuildControlcboFields() {
    System.Web.UI.WebControls.DropDownList __ctrl;

#line 237 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.DropDownList();
    
    #line 237 "..\..\Leave\LeaveAdjImport.aspx"
this.cboFields = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 237 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 237 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "cboFields";
        
        #line default
        
        #line hidden
        
        #line 237 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.AutoPostBack = true;
        
        #line default
        
        #line hidden
        
        #line 237 "..\..\Leave\LeaveAdjImport.aspx"
this.cboFields.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 11874;
    __traceParameters[3] = 197;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control50() {
    System.Web.UI.LiteralControl __ctrl;

#line 238 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 238 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                                </td>
                                                <td>
                                                    ";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 12071;
    __traceParameters[3] = 163;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
    System.Web.UI.WebControls.Label __ctrl;

#line 240 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Label();
    
    #line 240 "..\..\Leave\LeaveAdjImport.aspx"
this.Label3 = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 240 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 240 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "Label3";
        
        #line default
        
        #line hidden
        
        #line 240 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = "=";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 12234;
    __traceParameters[3] = 59;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control51() {
    System.Web.UI.LiteralControl __ctrl;

#line 241 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 241 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                                </td>
                                                <td>
                                                    ";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 12293;
    __traceParameters[3] = 163;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.TextBox @__BuildControltxtSearch() {
    System.Web.UI.WebControls.TextBox __ctrl;

#line 243 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.TextBox();
    
    #line 243 "..\..\Leave\LeaveAdjImport.aspx"
this.txtSearch = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 243 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 243 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.CssClass = "input1";
        
        #line default
        
        #line hidden
        
        #line 243 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "txtSearch";
        
        #line default
        
        #line hidden
        
        #line 243 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.AutoPostBack = true;
        
        #line default
        
        #line hidden
        
        #line 243 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        
        #line hidden
        
        #line 243 "..\..\Leave\LeaveAdjImport.aspx"
this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 12456;
    __traceParameters[3] = 204;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control52() {
    System.Web.UI.LiteralControl __ctrl;

#line 244 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 244 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                                </td>
                                                <td>
                                                    ";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 12660;
    __traceParameters[3] = 163;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
    System.Web.UI.WebControls.ImageButton __ctrl;

#line 246 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.ImageButton();
    
    #line 246 "..\..\Leave\LeaveAdjImport.aspx"
this.ImageButton1 = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 246 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 246 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "ImageButton1";
        
        #line default
        
        #line hidden
        
        #line 246 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.BorderColor = System.Drawing.Color.FromArgb(58, 99, 194);
        
        #line default
        
        #line hidden
        
        #line 247 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
        
        #line default
        
        #line hidden
        
        #line 247 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        
        #line hidden
        
        #line 247 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ImageUrl = "~/Images/go.png";
        
        #line default
        
        #line hidden
        
        #line 248 "..\..\Leave\LeaveAdjImport.aspx"
((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
        
        #line default
        
        #line hidden
        
        #line 248 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ToolTip = "Refresh";
        
        #line default
        
        #line hidden
        
        #line 248 "..\..\Leave\LeaveAdjImport.aspx"
this.ImageButton1.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 12823;
    __traceParameters[3] = 349;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control53() {
    System.Web.UI.LiteralControl __ctrl;

#line 249 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 249 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td colspan=""3"">
                                                    <td>
                                                        ";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 13172;
    __traceParameters[3] = 338;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
    System.Web.UI.WebControls.Label __ctrl;

#line 252 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Label();
    
    #line 252 "..\..\Leave\LeaveAdjImport.aspx"
this.Label4 = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 252 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 252 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "Label4";
        
        #line default
        
        #line hidden
        
        #line 252 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
        
        #line default
        
        #line hidden
        
        #line 252 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 13510;
    __traceParameters[3] = 137;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control54() {
    System.Web.UI.LiteralControl __ctrl;

#line 253 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 253 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                                    </td>
                                                    <td></td>
                                            </tr>
                                        </table>
                                    ";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 13647;
    __traceParameters[3] = 261;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.View @__BuildControlView1() {
    System.Web.UI.WebControls.View __ctrl;

#line 231 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.View();
    
    #line 231 "..\..\Leave\LeaveAdjImport.aspx"
this.View1 = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 231 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "View1";
        
        #line default
        
        #line hidden
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        #line 232 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control48());
        
        #line default
        
        #line hidden
        
        #line 234 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControllbl1());
        
        #line default
        
        #line hidden
        
        #line 235 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control49());
        
        #line default
        
        #line hidden
        
        #line 237 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControlcboFields());
        
        #line default
        
        #line hidden
        
        #line 238 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control50());
        
        #line default
        
        #line hidden
        
        #line 240 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControlLabel3());
        
        #line default
        
        #line hidden
        
        #line 241 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control51());
        
        #line default
        
        #line hidden
        
        #line 243 "..\..\Leave\LeaveAdjImport.aspx"
             __parser.AddParsedSubObject(this.@__BuildControltxtSearch());
        
        #line default
        
        #line hidden
        
        #line 244 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control52());
        
        #line default
        
        #line hidden
        
        #line 246 "..\..\Leave\LeaveAdjImport.aspx"
              __parser.AddParsedSubObject(this.@__BuildControlImageButton1());
        
        #line default
        
        #line hidden
        
        #line 249 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control53());
        
        #line default
        
        #line hidden
        
        #line 252 "..\..\Leave\LeaveAdjImport.aspx"
         __parser.AddParsedSubObject(this.@__BuildControlLabel4());
        
        #line default
        
        #line hidden
        
        #line 253 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control54());
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 11400;
    __traceParameters[3] = 2519;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control55() {
    System.Web.UI.LiteralControl __ctrl;

#line 254 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 254 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                ";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 13919;
    __traceParameters[3] = 34;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
    System.Web.UI.WebControls.MultiView __ctrl;

#line 227 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.MultiView();
    
    #line 227 "..\..\Leave\LeaveAdjImport.aspx"
this.MultiView1 = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 227 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 227 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "MultiView1";
        
        #line default
        
        #line hidden
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        #line 229 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control47());
        
        #line default
        
        #line hidden
        
        #line 231 "..\..\Leave\LeaveAdjImport.aspx"
            __parser.AddParsedSubObject(this.@__BuildControlView1());
        
        #line default
        
        #line hidden
        
        #line 254 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control55());
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 11316;
    __traceParameters[3] = 2653;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control56() {
    System.Web.UI.LiteralControl __ctrl;

#line 255 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 255 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td class=""AdjImpPopPad10px"">
                                ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 13969;
    __traceParameters[3] = 189;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control60() {
    System.Web.UI.LiteralControl __ctrl;

#line 264 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 264 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                                ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 14874;
    __traceParameters[3] = 50;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.CheckBox @__BuildControl__control61() {
    System.Web.UI.WebControls.CheckBox __ctrl;

#line 265 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.CheckBox();
    
    #line 265 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 265 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 265 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "chkAll";
        
        #line default
        
        #line hidden
        
        #line 265 "..\..\Leave\LeaveAdjImport.aspx"
((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 14924;
    __traceParameters[3] = 72;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control62() {
    System.Web.UI.LiteralControl __ctrl;

#line 266 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 266 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                            ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 14996;
    __traceParameters[3] = 46;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private void @__BuildControl__control59(System.Web.UI.Control @__ctrl) {
    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

#line 264 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    
    #line 264 "..\..\Leave\LeaveAdjImport.aspx"
 @__parser.AddParsedSubObject(@__BuildControl__control60());
    
        #line default
        
        #line hidden
        
        #line 265 "..\..\Leave\LeaveAdjImport.aspx"
        @__parser.AddParsedSubObject(@__BuildControl__control61());
        
        #line default
        
        #line hidden
        
        #line 266 "..\..\Leave\LeaveAdjImport.aspx"
        @__parser.AddParsedSubObject(@__BuildControl__control62());
        

}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control64() {
    System.Web.UI.LiteralControl __ctrl;

#line 268 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 268 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                                ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 15119;
    __traceParameters[3] = 50;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.CheckBox @__BuildControl__control65() {
    System.Web.UI.WebControls.CheckBox __ctrl;

#line 269 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.CheckBox();
    
    #line 269 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 269 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 269 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "chkItem";
        
        #line default
        
        #line hidden
        
        #line 269 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.CssClass = "chkSelectChild";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 15169;
    __traceParameters[3] = 70;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control66() {
    System.Web.UI.LiteralControl __ctrl;

#line 270 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 270 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                                            ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 15239;
    __traceParameters[3] = 46;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private void @__BuildControl__control63(System.Web.UI.Control @__ctrl) {
    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

#line 268 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    
    #line 268 "..\..\Leave\LeaveAdjImport.aspx"
 @__parser.AddParsedSubObject(@__BuildControl__control64());
    
        #line default
        
        #line hidden
        
        #line 269 "..\..\Leave\LeaveAdjImport.aspx"
        @__parser.AddParsedSubObject(@__BuildControl__control65());
        
        #line default
        
        #line hidden
        
        #line 270 "..\..\Leave\LeaveAdjImport.aspx"
        @__parser.AddParsedSubObject(@__BuildControl__control66());
        

}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.TemplateField @__BuildControl__control58() {
    System.Web.UI.WebControls.TemplateField __ctrl;
    __ctrl = new System.Web.UI.WebControls.TemplateField();
    
    #line 263 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control59));
        
        #line default
        
        #line hidden
    
    #line 267 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control63), null);
        
        #line default
        
        #line hidden
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.CommandField @__BuildControl__control67() {
    System.Web.UI.WebControls.CommandField __ctrl;
    __ctrl = new System.Web.UI.WebControls.CommandField();
    
    #line 273 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
        
        #line default
        
        #line hidden
    
    #line 274 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.HeaderText = "Select";
        
        #line default
        
        #line hidden
    
    #line 274 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.SelectImageUrl = "../Images/Edit2.png";
        
        #line default
        
        #line hidden
    
    #line 274 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.SelectText = " Select ";
        
        #line default
        
        #line hidden
    
    #line 274 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ShowSelectButton = true;
        
        #line default
        
        #line hidden
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private void @__BuildControl__control57(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
    System.Web.UI.WebControls.TemplateField __field = @__BuildControl__control58();

    #line 262 "..\..\Leave\LeaveAdjImport.aspx"
#line default
#line hidden
    
    #line 272 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.Add(__field);
    
        System.Web.UI.WebControls.CommandField __commandField = @__BuildControl__control67();

        #line default
        #line hidden
        
        #line 272 "..\..\Leave\LeaveAdjImport.aspx"
        @__ctrl.Add(__commandField);
        

}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private void @__BuildControl__control68(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
    
    #line 280 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.BackColor = System.Drawing.Color.White;
    
        #line default
        
        #line hidden
    
    #line 280 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
    
        #line default
        
        #line hidden
    
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private void @__BuildControl__control69(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
    
    #line 281 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.CssClass = "rowstyle";
    
        #line default
        
        #line hidden
    
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private void @__BuildControl__control70(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
    
    #line 282 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.BackColor = System.Drawing.Color.FromArgb(216, 232, 252);
    
        #line default
        
        #line hidden
    
    #line 283 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.Font.Bold = true;
    
        #line default
        
        #line hidden
    
    #line 283 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.ForeColor = System.Drawing.Color.White;
    
        #line default
        
        #line hidden
    
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private void @__BuildControl__control71(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
    
    #line 286 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.BackColor = System.Drawing.Color.White;
    
        #line default
        
        #line hidden
    
    #line 286 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
    
        #line default
        
        #line hidden
    
    #line 286 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
    
        #line default
        
        #line hidden
    
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private void @__BuildControl__control72(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
    
    #line 287 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.CssClass = "SpineTDLight";
    
        #line default
        
        #line hidden
    
    #line 287 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.Font.Bold = true;
    
        #line default
        
        #line hidden
    
    #line 288 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
    
        #line default
        
        #line hidden
    
    #line 288 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.ForeColor = System.Drawing.Color.White;
    
        #line default
        
        #line hidden
    
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
    System.Web.UI.WebControls.GridView __ctrl;

#line 258 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.GridView();
    
    #line 258 "..\..\Leave\LeaveAdjImport.aspx"
this.GridView1 = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 258 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 258 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 258 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "GridView1";
        
        #line default
        
        #line hidden
        
        #line 259 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.AllowPaging = true;
        
        #line default
        
        #line hidden
        
        #line 275 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.BackColor = System.Drawing.Color.White;
        
        #line default
        
        #line hidden
        
        #line 275 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
        
        #line default
        
        #line hidden
        
        #line 275 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        
        #line default
        
        #line hidden
        
        #line 276 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        
        #line hidden
        
        #line 278 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.CellPadding = 3;
        
        #line default
        
        #line hidden
        
        #line 290 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        
        #line hidden
        
        #line 290 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(600D, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        
        #line hidden
        
        #line 290 "..\..\Leave\LeaveAdjImport.aspx"
((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "border: #cccccc 1px solid;");
        
        #line default
        
        #line hidden
        
        #line 270 "..\..\Leave\LeaveAdjImport.aspx"
this.@__BuildControl__control57(__ctrl.Columns);
        
        #line default
        
        #line hidden
        
        #line 280 "..\..\Leave\LeaveAdjImport.aspx"
this.@__BuildControl__control68(__ctrl.FooterStyle);
        
        #line default
        
        #line hidden
        
        #line 281 "..\..\Leave\LeaveAdjImport.aspx"
this.@__BuildControl__control69(__ctrl.RowStyle);
        
        #line default
        
        #line hidden
        
        #line 282 "..\..\Leave\LeaveAdjImport.aspx"
this.@__BuildControl__control70(__ctrl.SelectedRowStyle);
        
        #line default
        
        #line hidden
        
        #line 285 "..\..\Leave\LeaveAdjImport.aspx"
this.@__BuildControl__control71(__ctrl.PagerStyle);
        
        #line default
        
        #line hidden
        
        #line 287 "..\..\Leave\LeaveAdjImport.aspx"
this.@__BuildControl__control72(__ctrl.HeaderStyle);
        
        #line default
        
        #line hidden
        
        #line 261 "..\..\Leave\LeaveAdjImport.aspx"
this.GridView1.DataBound += new System.EventHandler(this.GridView1_DataBound);
        
        #line default
        
        #line hidden
        
        #line 258 "..\..\Leave\LeaveAdjImport.aspx"
this.GridView1.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
        
        #line default
        
        #line hidden
        
        #line 260 "..\..\Leave\LeaveAdjImport.aspx"
this.GridView1.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
        
        #line default
        
        #line hidden
        
        #line 258 "..\..\Leave\LeaveAdjImport.aspx"
this.GridView1.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 14158;
    __traceParameters[3] = 2043;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control73() {
    System.Web.UI.LiteralControl __ctrl;

#line 292 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 292 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td></td>
                        </tr>
                    </table>
                </div>
                ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 16201;
    __traceParameters[3] = 238;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Button @__BuildControlhiddenTargetControlForModalPopup() {
    System.Web.UI.WebControls.Button __ctrl;

#line 301 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.WebControls.Button();
    
    #line 301 "..\..\Leave\LeaveAdjImport.aspx"
this.hiddenTargetControlForModalPopup = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 301 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 301 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 301 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "hiddenTargetControlForModalPopup";
        
        #line default
        
        #line hidden
        
        #line 301 "..\..\Leave\LeaveAdjImport.aspx"
((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "display: none");
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 16439;
    __traceParameters[3] = 89;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control74() {
    System.Web.UI.LiteralControl __ctrl;

#line 302 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 302 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
                ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 16528;
    __traceParameters[3] = 18;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private AjaxControlToolkit.ModalPopupExtender @__BuildControlModalPopupExtender1() {
    AjaxControlToolkit.ModalPopupExtender __ctrl;

#line 303 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new AjaxControlToolkit.ModalPopupExtender();
    
    #line 303 "..\..\Leave\LeaveAdjImport.aspx"
this.ModalPopupExtender1 = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 303 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 303 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        
        #line hidden
        
        #line 303 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "ModalPopupExtender1";
        
        #line default
        
        #line hidden
        
        #line 303 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.BackgroundCssClass = "modalBackground";
        
        #line default
        
        #line hidden
        
        #line 303 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.BehaviorID = "programmaticModalPopupBehavior";
        
        #line default
        
        #line hidden
        
        #line 303 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TargetControlID = "hiddenTargetControlForModalPopup";
        
        #line default
        
        #line hidden
        
        #line 304 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.PopupDragHandleControlID = "pnlMove";
        
        #line default
        
        #line hidden
        
        #line 304 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResizeAndScroll;
        
        #line default
        
        #line hidden
        
        #line 304 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.PopupControlID = "pnlPopUp";
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 16546;
    __traceParameters[3] = 414;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control75() {
    System.Web.UI.LiteralControl __ctrl;

#line 305 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 305 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
            </div>
        ";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 16960;
    __traceParameters[3] = 30;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

#line 39 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    
    #line 40 "..\..\Leave\LeaveAdjImport.aspx"
 @__parser.AddParsedSubObject(@__BuildControl__control7());
    
        #line default
        
        #line hidden
        
        #line 48 "..\..\Leave\LeaveAdjImport.aspx"
               __parser.AddParsedSubObject(this.@__BuildControlLabel1());
        
        #line default
        
        #line hidden
        
        #line 49 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control8());
        
        #line default
        
        #line hidden
        
        #line 56 "..\..\Leave\LeaveAdjImport.aspx"
             __parser.AddParsedSubObject(this.@__BuildControllblMsg());
        
        #line default
        
        #line hidden
        
        #line 57 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control9());
        
        #line default
        
        #line hidden
        
        #line 58 "..\..\Leave\LeaveAdjImport.aspx"
             __parser.AddParsedSubObject(this.@__BuildControllblErrMsg());
        
        #line default
        
        #line hidden
        
        #line 59 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control10());
        
        #line default
        
        #line hidden
        
        #line 65 "..\..\Leave\LeaveAdjImport.aspx"
                    __parser.AddParsedSubObject(this.@__BuildControllblLeaveAdjImport());
        
        #line default
        
        #line hidden
        
        #line 66 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control11());
        
        #line default
        
        #line hidden
        
        #line 68 "..\..\Leave\LeaveAdjImport.aspx"
              __parser.AddParsedSubObject(this.@__BuildControlFileUploadLeaveAdj());
        
        #line default
        
        #line hidden
        
        #line 69 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control12());
        
        #line default
        
        #line hidden
        
        #line 70 "..\..\Leave\LeaveAdjImport.aspx"
              __parser.AddParsedSubObject(this.@__BuildControlbtnUpload());
        
        #line default
        
        #line hidden
        
        #line 71 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control13());
        
        #line default
        
        #line hidden
        
        #line 74 "..\..\Leave\LeaveAdjImport.aspx"
             __parser.AddParsedSubObject(this.@__BuildControllblOr());
        
        #line default
        
        #line hidden
        
        #line 75 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control14());
        
        #line default
        
        #line hidden
        
        #line 81 "..\..\Leave\LeaveAdjImport.aspx"
             __parser.AddParsedSubObject(this.@__BuildControllblSelect());
        
        #line default
        
        #line hidden
        
        #line 82 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control15());
        
        #line default
        
        #line hidden
        
        #line 83 "..\..\Leave\LeaveAdjImport.aspx"
               __parser.AddParsedSubObject(this.@__BuildControldrpFileSelect());
        
        #line default
        
        #line hidden
        
        #line 84 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control16());
        
        #line default
        
        #line hidden
        
        #line 85 "..\..\Leave\LeaveAdjImport.aspx"
             __parser.AddParsedSubObject(this.@__BuildControlbtnSelect());
        
        #line default
        
        #line hidden
        
        #line 86 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control17());
        
        #line default
        
        #line hidden
        
        #line 93 "..\..\Leave\LeaveAdjImport.aspx"
               __parser.AddParsedSubObject(this.@__BuildControllnkDoc());
        
        #line default
        
        #line hidden
        
        #line 94 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control18());
        
        #line default
        
        #line hidden
        
        #line 95 "..\..\Leave\LeaveAdjImport.aspx"
              __parser.AddParsedSubObject(this.@__BuildControlimgDelFile());
        
        #line default
        
        #line hidden
        
        #line 96 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control19());
        
        #line default
        
        #line hidden
        
        #line 97 "..\..\Leave\LeaveAdjImport.aspx"
              __parser.AddParsedSubObject(this.@__BuildControllnkErrorLog());
        
        #line default
        
        #line hidden
        
        #line 98 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control20());
        
        #line default
        
        #line hidden
        
        #line 103 "..\..\Leave\LeaveAdjImport.aspx"
             __parser.AddParsedSubObject(this.@__BuildControlchkDeleteImportFile());
        
        #line default
        
        #line hidden
        
        #line 104 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control21());
        
        #line default
        
        #line hidden
        
        #line 113 "..\..\Leave\LeaveAdjImport.aspx"
                          __parser.AddParsedSubObject(this.@__BuildControlbtnImport());
        
        #line default
        
        #line hidden
        
        #line 114 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control22());
        
        #line default
        
        #line hidden
        
        #line 115 "..\..\Leave\LeaveAdjImport.aspx"
              __parser.AddParsedSubObject(this.@__BuildControlbtnReset());
        
        #line default
        
        #line hidden
        
        #line 116 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control23());
        
        #line default
        
        #line hidden
        
        #line 117 "..\..\Leave\LeaveAdjImport.aspx"
                             __parser.AddParsedSubObject(this.@__BuildControlbtnBack());
        
        #line default
        
        #line hidden
        
        #line 118 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control24());
        
        #line default
        
        #line hidden
        
        #line 121 "..\..\Leave\LeaveAdjImport.aspx"
                               __parser.AddParsedSubObject(this.@__BuildControlUpdateProgress1());
        
        #line default
        
        #line hidden
        
        #line 125 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control27());
        
        #line default
        
        #line hidden
        
        #line 129 "..\..\Leave\LeaveAdjImport.aspx"
                              __parser.AddParsedSubObject(this.@__BuildControlLitFileFormat());
        
        #line default
        
        #line hidden
        
        #line 130 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control28());
        
        #line default
        
        #line hidden
        
        #line 133 "..\..\Leave\LeaveAdjImport.aspx"
                             __parser.AddParsedSubObject(this.@__BuildControlpnlErrorMsg());
        
        #line default
        
        #line hidden
        
        #line 138 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control31());
        
        #line default
        
        #line hidden
        
        #line 143 "..\..\Leave\LeaveAdjImport.aspx"
                            __parser.AddParsedSubObject(this.@__BuildControlhdnBackPageMnu());
        
        #line default
        
        #line hidden
        
        #line 144 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control32());
        
        #line default
        
        #line hidden
        
        #line 145 "..\..\Leave\LeaveAdjImport.aspx"
                            __parser.AddParsedSubObject(this.@__BuildControlhdnUploadedFile());
        
        #line default
        
        #line hidden
        
        #line 146 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control33());
        
        #line default
        
        #line hidden
        
        #line 147 "..\..\Leave\LeaveAdjImport.aspx"
                            __parser.AddParsedSubObject(this.@__BuildControlhdnEmpTCode());
        
        #line default
        
        #line hidden
        
        #line 148 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control34());
        
        #line default
        
        #line hidden
        
        #line 149 "..\..\Leave\LeaveAdjImport.aspx"
                            __parser.AddParsedSubObject(this.@__BuildControlhdnUploadPath());
        
        #line default
        
        #line hidden
        
        #line 150 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control35());
        
        #line default
        
        #line hidden
        
        #line 151 "..\..\Leave\LeaveAdjImport.aspx"
                            __parser.AddParsedSubObject(this.@__BuildControlhdnShowUserLeaveType());
        
        #line default
        
        #line hidden
        
        #line 152 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control36());
        
        #line default
        
        #line hidden
        
        #line 165 "..\..\Leave\LeaveAdjImport.aspx"
                                              __parser.AddParsedSubObject(this.@__BuildControllblTotFile());
        
        #line default
        
        #line hidden
        
        #line 166 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control37());
        
        #line default
        
        #line hidden
        
        #line 169 "..\..\Leave\LeaveAdjImport.aspx"
                                              __parser.AddParsedSubObject(this.@__BuildControlimgClose());
        
        #line default
        
        #line hidden
        
        #line 173 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control38());
        
        #line default
        
        #line hidden
        
        #line 180 "..\..\Leave\LeaveAdjImport.aspx"
                                  __parser.AddParsedSubObject(this.@__BuildControllblMngFileMsg());
        
        #line default
        
        #line hidden
        
        #line 181 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control39());
        
        #line default
        
        #line hidden
        
        #line 182 "..\..\Leave\LeaveAdjImport.aspx"
                                  __parser.AddParsedSubObject(this.@__BuildControllblMngFileErrMsg());
        
        #line default
        
        #line hidden
        
        #line 183 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control40());
        
        #line default
        
        #line hidden
        
        #line 191 "..\..\Leave\LeaveAdjImport.aspx"
                                __parser.AddParsedSubObject(this.@__BuildControlMenu1());
        
        #line default
        
        #line hidden
        
        #line 200 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control46());
        
        #line default
        
        #line hidden
        
        #line 227 "..\..\Leave\LeaveAdjImport.aspx"
                                    __parser.AddParsedSubObject(this.@__BuildControlMultiView1());
        
        #line default
        
        #line hidden
        
        #line 255 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control56());
        
        #line default
        
        #line hidden
        
        #line 258 "..\..\Leave\LeaveAdjImport.aspx"
                                      __parser.AddParsedSubObject(this.@__BuildControlGridView1());
        
        #line default
        
        #line hidden
        
        #line 292 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control73());
        
        #line default
        
        #line hidden
        
        #line 301 "..\..\Leave\LeaveAdjImport.aspx"
                                                   __parser.AddParsedSubObject(this.@__BuildControlhiddenTargetControlForModalPopup());
        
        #line default
        
        #line hidden
        
        #line 302 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control74());
        
        #line default
        
        #line hidden
        
        #line 303 "..\..\Leave\LeaveAdjImport.aspx"
                                   __parser.AddParsedSubObject(this.@__BuildControlModalPopupExtender1());
        
        #line default
        
        #line hidden
        
        #line 305 "..\..\Leave\LeaveAdjImport.aspx"
        __parser.AddParsedSubObject(this.@__BuildControl__control75());
        

}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.PostBackTrigger @__BuildControl__control77() {
    System.Web.UI.PostBackTrigger __ctrl;
    __ctrl = new System.Web.UI.PostBackTrigger();
    
    #line 39 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ControlID = "btnUpload";
        
        #line default
        
        #line hidden
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private void @__BuildControl__control76(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
    System.Web.UI.PostBackTrigger __item = @__BuildControl__control77();

    #line 39 "..\..\Leave\LeaveAdjImport.aspx"
#line default
#line hidden
    
    #line 39 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.Add(__item);
    
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
    System.Web.UI.UpdatePanel __ctrl;

#line 37 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.UpdatePanel();
    
    #line 37 "..\..\Leave\LeaveAdjImport.aspx"
this.UpdatePanel1 = __ctrl;
        
        #line default
        
        #line hidden
        
        #line 37 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.TemplateControl = this;
        
        #line default
        
        #line hidden
        
        #line 38 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
        
        #line default
        
        #line hidden
        
        #line 37 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.ID = "UpdatePanel1";
        
        #line default
        
        #line hidden
        
        #line 39 "..\..\Leave\LeaveAdjImport.aspx"
this.@__BuildControl__control76(__ctrl.Triggers);
        
        #line default
        
        #line hidden
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 1813;
    __traceParameters[3] = 15219;
    __traceParameters[4] = false;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.LiteralControl @__BuildControl__control78() {
    System.Web.UI.LiteralControl __ctrl;

#line 307 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
    __ctrl = new System.Web.UI.LiteralControl();
    
    #line 307 "..\..\Leave\LeaveAdjImport.aspx"
__ctrl.Text = @"
";
        
        #line default
        
        #line hidden
        __ctrl.TemplateControl = this;
    object[] __traceParameters = new object[5];
    __traceParameters[0] = __ctrl;
    __traceParameters[2] = 17032;
    __traceParameters[3] = 2;
    __traceParameters[4] = true;
    __PageInspector_SetTraceData(__traceParameters);
    return __ctrl;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
    
    #line 35 "..\..\Leave\LeaveAdjImport.aspx"

#line default
#line hidden
     @__parser.AddParsedSubObject(@__BuildControl__control4());
    
    #line 36 "..\..\Leave\LeaveAdjImport.aspx"
      @__parser.AddParsedSubObject(@__BuildControlScriptManager1());
    
    #line 37 "..\..\Leave\LeaveAdjImport.aspx"
      @__parser.AddParsedSubObject(@__BuildControl__control5());
    
    #line 37 "..\..\Leave\LeaveAdjImport.aspx"
              @__parser.AddParsedSubObject(@__BuildControlUpdatePanel1());
    
    #line 307 "..\..\Leave\LeaveAdjImport.aspx"
      @__parser.AddParsedSubObject(@__BuildControl__control78());
    
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
private void @__BuildControlTree(leave_leaveadjimport_aspx @__ctrl) {

    #line 1 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.Title = "";
        
        #line default
        
        #line hidden
    
    #line 1 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.MasterPageFile = "~/MasterPg.master";
        
        #line default
        
        #line hidden
    
    #line 1 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
        
        #line default
        
        #line hidden
    
    #line 1 "..\..\Leave\LeaveAdjImport.aspx"
@__ctrl.MaintainScrollPositionOnPostBack = true;
        
        #line default
        
        #line hidden

#line 1 "..\..\Leave\LeaveAdjImport.aspx"
this.InitializeCulture();

#line default
#line hidden
    this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
    this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
protected override void FrameworkInitialize() {
    base.FrameworkInitialize();
    this.@__BuildControlTree(this);
    this.AddWrappedFileDependencies(leave_leaveadjimport_aspx.@__fileDependencies);
    this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
public override int GetTypeHashCode() {
    return -483514491;
}

        #line default

[System.Diagnostics.DebuggerNonUserCode()]
public override void ProcessRequest(System.Web.HttpContext context) {
    base.ProcessRequest(context);
}

        #line default
    }
}

#pragma warning restore 1591
