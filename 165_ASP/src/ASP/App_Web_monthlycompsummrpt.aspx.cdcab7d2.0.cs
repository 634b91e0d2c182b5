/*
 * Builds the server-side control tree for a monthly comparison report page that is shown inside a
 * master page. The constructor records, once for the whole type, the files the page depends on.
 * FrameworkInitialize then builds the tree: it sets the master page and registers two content
 * templates. The head template adds transition meta tags, script includes, header-alignment CSS
 * and two client functions, one for printing and one for refresh. The body template lays out a
 * caption, a message label, a period drop-down, a Refresh button, a print icon, two styled grids
 * and two hidden fields, and wires the button and grids to handlers inherited from
 * MonthlyCompSummRpt.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Net.Mail;
    using Spine;
    using DataCommonWeb;
    using System.Drawing;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Derives from MonthlyCompSummRpt, which supplies the control fields assigned below
    /// (lblCaption, GridView1, hdnEmp_Code and the rest) and the handlers btnRefresh_Click,
    /// GridView1_DataBound, GridView2_DataBound and GridView1_RowDataBound. Implementing
    /// IHttpHandler lets the runtime hand a request straight to an instance of this class.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class monthlycompsummrpt_aspx : global::MonthlyCompSummRpt, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time dependency setup in the constructor. Once it is true, every later
        /// instance skips the block and reuses the static __fileDependencies. The check and the set
        /// are not locked, so two first requests at once may both run the block; each assigns the
        /// result of the same call on the same list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built in the constructor. FrameworkInitialize adds it
        /// to each instance. It is typed as object because it is only passed between
        /// GetWrappedFileDependencies and AddWrappedFileDependencies and is never read directly.
        /// </summary>
        private static object @__fileDependencies;
        
        [DebuggerNonUserCode()]
        public monthlycompsummrpt_aspx() {
            // Set before anything else, so the "~/" paths below and the control tree built later
            // resolve relative to this page's application-relative location.
            this.AppRelativeVirtualPath = "~/MonthlyCompSummRpt.aspx";
            if ((global::ASP.monthlycompsummrpt_aspx.@__initialized == false)) {
                string[] dependencies;
                // Twelve entries: the master page and its code file, this page and its code file,
                // and four user controls, each as markup plus code file. If a control or file is
                // added or removed, the array size and the indexes must change together, or the
                // assignments throw or leave null slots.
                dependencies = new string[12];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/MonthlyCompSummRpt.aspx.cs";
                dependencies[2] = "~/UserControls/SpineLiteral.ascx";
                dependencies[3] = "~/UserControls/SpineLiteral.ascx.cs";
                dependencies[4] = "~/MonthlyCompSummRpt.aspx";
                dependencies[5] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[6] = "~/MasterPg.master.cs";
                dependencies[7] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // Wraps the raw path list once and stores it for the type. Each instance attaches
                // it in FrameworkInitialize rather than rebuilding it.
                global::ASP.monthlycompsummrpt_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.monthlycompsummrpt_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 allows about 347 days per request
            // (30,000,000 / 86,400 ≈ 347.2). It is set on every construction, not only in the
            // one-time block. ASP.NET applies this limit only when compilation debug mode is off.
            this.Server.ScriptTimeout = 30000000;

        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r" +
                    "\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            @__ctrl.TemplateControl = this;
            
            // Passes the control and its trace values to the page-inspector helper. When that
            // helper could not be loaded, the call does nothing. In this class the final flag is
            // true for the plain literal controls and false for the server controls.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(630)), ((System.Int32)(151)), true});
            
            return @__ctrl;
        }
        /// <summary>
        /// Resolves a static method on the page-inspector tracing type by its assembly-qualified
        /// name. Type.GetType is called with throwOnError false, so a machine without that assembly
        /// gets null here instead of an exception, and every later trace call becomes a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            var tracingType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft" +
                    ".VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, Pub" +
                    "licKeyToken=b03f5f7f11d50a3a", false, false);
            if (tracingType != null) {
                return tracingType.GetMethod(helperName);
            }
            return null;
        }
        /// <summary>
        /// Invokes the resolved static helper with a null target and the given argument array. The
        /// null check keeps page building working when the tracing assembly is absent.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"navbar_files/SpineLapp.js\" type=\"text/javascript\"></s" +
                    "cript>\r\n    <script src=\"navbar_files/SpineTooltip.js\" type=\"text/javascript" +
                    "\"></script>\r\n    <style type=\"text/css\">\r\n        .mCRptHeaderAlign th\r\n     " +
                    "   {\r\n            text-align: right !important;\r\n        }\r\n        \r\n        ." +
                    "mCRptHeaderAlign .th1\r\n        {\r\n            text-align: left !important;\r\n   " +
                    "     }\r\n        \r\n        .mCRptSeperator\r\n        {\r\n            margin: 15px;\r\n" +
                    "        }\r\n    </style>\r\n    <script language=\"javascript\" type=\"text/javasc" +
                    "ript\">\r\n\r\n        function Button1_onclick() {\r\n\r\n            var mStr = $(\'#\' +" +
                    " parntId + \'lblCaption\').text();\r\n            mStr = mStr + \" For the year " +
                    "\" + document.getElementById(parntId + \'drpPeriod\').value;\r\n            PrintCont" +
                    "ent(mStr);\r\n        }\r\n        //Added by Jordan on 23-Dec-2016\r\n        funct" +
                    "ion ValidateData() {\r\n            SpnDisableButton();\r\n            __doPostBack(" +
                    "\'ctl00$BodyContentPlaceHolder$btnRefresh\', \'\');\r\n\r\n        }\r\n\r\n    </script>\r\n");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(865)), ((System.Int32)(1014)), true});
            
            return @__ctrl;
        }
        [DebuggerNonUserCode()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBo" +
                    "dy\" width=\"95%\">\r\n            ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(2086)), ((System.Int32)(107)), true});
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the table's opening tag and its first row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(3611)), ((System.Int32)(14)), true});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n               " +
                    "     ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5022)), ((System.Int32)(78)), true});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblCaption() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblCaption = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCaption";
            @__ctrl.Text = "Monthly Comparison Report";
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5100)), ((System.Int32)(87)), false});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"SpineTD\">\r\n               " +
                    "     &nbsp;\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n     " +
                    "           <td style=\"height: 20px\" colspan=\"2\" class=\"padTop10 padBotm10\">\r\n  " +
                    "                  ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5187)), ((System.Int32)(253)), true});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblMsg = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5440)), ((System.Int32)(50)), false});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n     " +
                    "           <td>\r\n                    ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5490)), ((System.Int32)(104)), true});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.Label1 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "For The Period";
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5594)), ((System.Int32)(72)), false});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5666)), ((System.Int32)(22)), true});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpPeriod() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            this.drpPeriod = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpPeriod";
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5688)), ((System.Int32)(89)), false});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5777)), ((System.Int32)(22)), true});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnRefresh() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            this.btnRefresh = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnRefresh";
            @__ctrl.Text = "Refresh";
            @__ctrl.OnClientClick = "ValidateData();";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-disable", "default");
            @__ctrl.Click += new System.EventHandler(this.btnRefresh_Click);
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5799)), ((System.Int32)(185)), false});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td style=\"text-align: right" +
                    "\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(5984)), ((System.Int32)(93)), true});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <img alt=\"\" src=\"Images/print.gif\" onclick=\"retur" +
                    "n Button1_onclick()\" style=\"cursor: pointer\" />\r\n                    ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(6117)), ((System.Int32)(144)), true});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlPrint() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            this.pnlPrint = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlPrint";
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control12();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(6077)), ((System.Int32)(196)), false});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n     " +
                    "           <td colspan=\"2\">\r\n                    <br />\r\n                </td" +
                    ">\r\n            </tr>\r\n            <tr>\r\n                <td colspan=\"2\">\r\n      " +
                    "              <div id=\"divPrintContent\">\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(6273)), ((System.Int32)(290)), true});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(80)), ((int)(124)), ((int)(209)));
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.Font.Bold = true;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control15(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(36)), ((int)(97)), ((int)(191)));
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control18(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight mCRptHeaderAlign";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(36)), ((int)(97)), ((int)(191)));
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control20(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            
            this.GridView1 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            @__ctrl.CellPadding = 4;
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left" +
                    ": #cccccc 1px solid;\r\n                            border-bottom: #cccccc 1px sol" +
                    "id");
            // Each helper styles a different style object of this grid, so their order has no
            // effect on the result.
            this.@__BuildControl__control14(@__ctrl.FooterStyle);
            this.@__BuildControl__control15(@__ctrl.RowStyle);
            this.@__BuildControl__control16(@__ctrl.PagerStyle);
            this.@__BuildControl__control17(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control18(@__ctrl.HeaderStyle);
            this.@__BuildControl__control19(@__ctrl.EditRowStyle);
            this.@__BuildControl__control20(@__ctrl.AlternatingRowStyle);
            // After the whole grid is bound, GridView1_DataBound runs, and for each row
            // GridView1_RowDataBound runs as it is bound.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(6563)), ((System.Int32)(1124)), false});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <div class=\"mCRptSeperator\">\r\n        " +
                    "                </div>\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(7687)), ((System.Int32)(112)), true});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(80)), ((int)(124)), ((int)(209)));
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.Font.Bold = true;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control23(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control24(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(36)), ((int)(97)), ((int)(191)));
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control25(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control26(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight mCRptHeaderAlign";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control27(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(36)), ((int)(97)), ((int)(191)));
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control28(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView2() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            
            this.GridView2 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView2";
            @__ctrl.CellPadding = 4;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left" +
                    ": #cccccc 1px solid;\r\n                            border-bottom: #cccccc 1px sol" +
                    "id");
            @__ctrl.CssClass = "tblGrid";
            this.@__BuildControl__control22(@__ctrl.FooterStyle);
            this.@__BuildControl__control23(@__ctrl.RowStyle);
            this.@__BuildControl__control24(@__ctrl.PagerStyle);
            this.@__BuildControl__control25(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control26(@__ctrl.HeaderStyle);
            this.@__BuildControl__control27(@__ctrl.EditRowStyle);
            this.@__BuildControl__control28(@__ctrl.AlternatingRowStyle);
            // Each grid has its own DataBound handler, but both grids share the row handler on the
            // next line.
            @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
            // GridView2 reuses GridView1_RowDataBound, so any per-row formatting in that handler
            // applies to both grids, and it must not assume sender is GridView1.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(7799)), ((System.Int32)(1124)), false});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </td>\r\n            </tr" +
                    ">\r\n            <tr>\r\n                <td style=\"height: 20px\">\r\n                " +
                    "    ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(8923)), ((System.Int32)(153)), true});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCallFrm() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            this.hdnCallFrm = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCallFrm";
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(9076)), ((System.Int32)(50)), false});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(9126)), ((System.Int32)(22)), true});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmp_Code() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            this.hdnEmp_Code = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmp_Code";
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(9148)), ((System.Int32)(51)), false});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the last row, the layout table and the outer div opened in
            // __BuildControl__control4.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td style=\"height: 20px\">" +
                    "\r\n                    &nbsp;\r\n                </td>\r\n            </tr>\r\n     " +
                    "   </table>\r\n    </div>\r\n");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, ((System.Int32)(9199)), ((System.Int32)(168)), true});
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblCaption();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.DropDownList @__ctrl10 = this.@__BuildControldrpPeriod();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Button @__ctrl12 = this.@__BuildControlbtnRefresh();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Panel @__ctrl14 = this.@__BuildControlpnlPrint();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.GridView @__ctrl16 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.GridView @__ctrl18 = this.@__BuildControlGridView2();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.HiddenField @__ctrl20 = this.@__BuildControlhdnCallFrm();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.HiddenField @__ctrl22 = this.@__BuildControlhdnEmp_Code();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl23);
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.monthlycompsummrpt_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            this.AddContentTemplate(@"HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate(@"BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
            
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));

        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.monthlycompsummrpt_aspx.@__fileDependencies);
            // Request validation is turned off for this page. Posted values reach the code-behind
            // without the built-in check against HTML content.
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        [DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1537177945;
        }
        
        [DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Static field initializer: looks up the trace helper once per application domain. It
        /// stays null when the tracing assembly is not present, which makes
        /// __PageInspector_SetTraceData a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}

namespace __ASP {
    
    /// <summary>
    /// Holder for a creation method for this page type. The private constructor means no instance
    /// of this class can be made, so it is used only through its static member.
    /// </summary>
    internal class @FastObjectFactory_app_web_monthlycompsummrpt_aspx_cdcab7d2 {
        
        private @FastObjectFactory_app_web_monthlycompsummrpt_aspx_cdcab7d2() {
        }
        
        /// <summary>
        /// Creates a page through the public constructor. Each call therefore sets the script
        /// timeout again, and after the first instance it skips the dependency setup.
        /// </summary>
        private static object Create_ASP_monthlycompsummrpt_aspx() {
            return new global::ASP.monthlycompsummrpt_aspx();
        }
    }
}
