#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// atten_attenstdsett_aspx 的类。
    /// </summary>
    /// <remarks>
    /// 自动生成的类。
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class atten_attenstdsett_aspx : global::AttenStdSett, global::System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        /// <summary>
        /// atten_attenstdsett_aspx 构造函数。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public atten_attenstdsett_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Atten/AttenStdSett.aspx";
            if ((global::ASP.atten_attenstdsett_aspx.@__initialized == false)) {
                dependencies = new string[14];
                dependencies[0] = "~/UserControls/ExtraGroupFilter.ascx";
                dependencies[1] = "~/UserControls/ExtraGroupFilter.ascx.cs";
                dependencies[2] = "~/MasterPg.master.cs";
                dependencies[3] = "~/UserControls/Pay99MasterFilter.ascx";
                dependencies[4] = "~/Atten/AttenStdSett.aspx";
                dependencies[5] = "~/UserControls/Pay99MasterFilter.ascx.cs";
                dependencies[6] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[7] = "~/MasterPg.master";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[9] = "~/Atten/AttenStdSett.aspx.cs";
                dependencies[10] = "~/UserControls/UserAgreement.ascx";
                dependencies[11] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[12] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[13] = "~/UserControls/Disclaimer.ascx";
                global::ASP.atten_attenstdsett_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.atten_attenstdsett_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1341,
                        232,
                        true});
            @__ctrl.Text = "\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n " +
                "   <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script" +
                " src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    ";
            return @__ctrl;
        }
        #pragma warning restore 1998
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            global::System.Reflection.MethodInfo @__desiredMethod;
            global::System.Type @__desiredType;
            @__desiredType = global::System.Type.GetType(@"Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((@__desiredType != null)) {
                @__desiredMethod = @__desiredType.GetMethod(helperName);
                return @__desiredMethod;
            }
            return null;
        }
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.atten_attenstdsett_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.atten_attenstdsett_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
    }
}

#pragma warning restore 1591
