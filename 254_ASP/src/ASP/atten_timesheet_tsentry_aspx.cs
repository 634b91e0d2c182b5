/*
 * Defines the request handler for the timesheet entry page, built on the TSEntry base page. The
 * constructor sets the page's app-relative path. On first construction it also records the master
 * page, user controls and code files the page depends on. A builder method creates a literal block
 * of head markup and passes it to an optional Page Inspector tracing hook, which is looked up by
 * reflection and called only when found.
 */
namespace ASP
{
	#line 1 "c:\PortsNew\HRPortal\Atten\TimeSheet\TSEntry.aspx"
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;



	#line default
	#line hidden
	using System;
	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	
	#line 2 "c:\PortsNew\HRPortal\Atten\TimeSheet\TSEntry.aspx"
	using System.Data.SqlClient;
	
	#line default
	#line hidden
	using System.Web.UI.WebControls;
	[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
	public partial class atten_timesheet_tsentry_aspx : global::TSEntry, System.Web.IHttpHandler {
		
		/// <summary>
		/// Static, so only the first instance built runs the dependency setup; later instances skip
		/// it.
		/// </summary>
		private static bool @__initialized;
		
		/// <summary>
		/// Wrapped dependency list, stored once and shared by every instance of this page.
		/// </summary>
		private static object @__fileDependencies;
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public atten_timesheet_tsentry_aspx() {
			this.AppRelativeVirtualPath = "~/Atten/TimeSheet/TSEntry.aspx";
			if ((global::ASP.atten_timesheet_tsentry_aspx.@__initialized == false)) {
				string[] dependencies = new string[10];
				dependencies[0] = "~/MasterPg.master";
				dependencies[1] = "~/UserControls/UserAgreement.ascx.cs";
				dependencies[2] = "~/Atten/TimeSheet/TSEntry.aspx.cs";
				dependencies[3] = "~/MasterPg.master.cs";
				dependencies[4] = "~/Atten/TimeSheet/TSEntry.aspx";
				dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
				dependencies[6] = "~/UserControls/UserAgreement.ascx";
				dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
				dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
				dependencies[9] = "~/UserControls/Disclaimer.ascx";
				global::ASP.atten_timesheet_tsentry_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
				// Set only after the dependencies are stored, so a later instance never sees the
				// flag without the list.
				global::ASP.atten_timesheet_tsentry_aspx.@__initialized = true;
			}
			// ScriptTimeout is in seconds, so 30000000 allows about 347 days (30000000 / 86400)
			// before a request times out.
			this.Server.ScriptTimeout = 30000000;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.LiteralControl @__BuildControl__control2() {
			System.Web.UI.LiteralControl @__ctrl;
			#line 1 "c:\PortsNew\HRPortal\Atten\TimeSheet\TSEntry.aspx"
			// Head markup with 0.5-second page enter and exit blend transitions and a script path
			// two folders above this page.
			@__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    " +
					"<meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <" +
					"script src=\"../../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script" +
					">\r\n    ");
			
			#line default
			#line hidden
			@__ctrl.TemplateControl = this;
			#line 910 "c:\PortsNew\HRPortal\Atten\TimeSheet\TSEntry.aspx"
			// Hands the control to the tracing hook; nothing happens when the hook was not found.
			__PageInspector_SetTraceData(new object[] {
				@__ctrl,
				null,
				910,
				235,
				true});
			
			#line default
			#line hidden
			return @__ctrl;
		}
		
		private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string @helperName) {
			// With throwOnError false, GetType returns null when the assembly cannot be loaded, so
			// the helper returns null.
			System.Type @__type = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.Vi" +
					"sualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, Public" +
					"KeyToken=b03f5f7f11d50a3a", false, false);
			if ((@__type != null)) {
				return @__type.GetMethod(@helperName);
			}
			return null;
		}
		
		private void __PageInspector_SetTraceData(object[] @parameters) {
			// This null check keeps tracing optional, so pages run normally without the Page
			// Inspector assembly.
			if ((@__PageInspector_SetTraceDataMethod != null)) {
				@__PageInspector_SetTraceDataMethod.Invoke(null, @parameters);
			}
		}
	}
}
