/*
 * Builds the server control tree for the skills page served at ~/skillsInfo.aspx. It is a content
 * page of ~/MasterPg.master, and its control fields and event handlers come from the inherited
 * skillsInfo class. The first constructor call records twelve dependency paths in shared static
 * fields, and each instance then builds its tree and attaches those dependencies in
 * FrameworkInitialize. The tree fills two master placeholders: the head gets transition meta tags
 * and the search-popup script, and the body gets a "Skills" label, a message label, an employee
 * picker row, a grid bound to SqlDataSource1 and four hidden fields. Built controls are also
 * reported to an optional trace helper found by reflection, which does nothing when its assembly
 * is absent.
 */
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Data.Common;
    using System.Data.OracleClient;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Reflection;
    using System.Web;
    using System.Web.Security;
    using System.Web.Services;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Page type that ASP.NET runs as the HTTP handler for the skills page. Apart from setting the
    /// script timeout, it only builds controls, stores them in inherited fields (Label11, lblMsg,
    /// lEmp, GridView1, HdnEmp and others) and subscribes inherited handlers, so behaviour changes
    /// belong in skillsInfo.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class skillsinfo_aspx : global::skillsInfo, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance and false until the first constructor call has built the
        /// dependency list, so the list is made once per application domain rather than on each
        /// request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency paths produced in the constructor, which every instance
        /// hands to AddWrappedFileDependencies in FrameworkInitialize. It is typed object because
        /// this class only passes it back to the framework and never reads it.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every page instance. It sets the app-relative path, fills the shared dependency
        /// list only on the first call, then sets the script timeout. FrameworkInitialize relies on
        /// __fileDependencies having been set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public skillsinfo_aspx() {
            // Set on every instance, unlike the dependency block below, which runs only once.
            this.AppRelativeVirtualPath = "~/skillsInfo.aspx";
            if ((@__initialized == false)) {
                string[] dependencies;
                // Twelve entries: the page and its code file, the master page and its code file,
                // and markup plus code for four user controls (SpineLiteral, UserAgreement,
                // PrivacyPolicy, Disclaimer). Adding a dependency means enlarging the array as
                // well.
                dependencies = new string [12];
                dependencies[0] = "~/skillsInfo.aspx";
                dependencies[1] = "~/UserControls/SpineLiteral.ascx";
                dependencies[2] = "~/UserControls/SpineLiteral.ascx.cs";
                dependencies[3] = "~/skillsInfo.aspx.cs";
                dependencies[4] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[5] = "~/MasterPg.master.cs";
                dependencies[6] = "~/MasterPg.master";
                dependencies[7] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies converts the virtual paths once, and every later
                // instance reuses this same object.
                @__fileDependencies = ((object)(this.GetWrappedFileDependencies(dependencies)));
                // Raised only after the field is filled; from then on this if block is skipped for
                // the life of the application domain.
                @__initialized = true;
            }
            // ScriptTimeout is in seconds. It sits outside the one-time block because it applies
            // to the current request rather than to shared state, so it is set on every
            // construction.
            Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// First head fragment: two meta tags that ask the browser for a half-second blend
        /// transition when entering and leaving the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    ");
            
            #line 24 "skillsInfo.aspx"
            // Makes this page the literal's owning template control; the same assignment recurs in
            // most build methods below.
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            // Passes the control, no owner, a start position, a length and a design-time flag to
            // the trace helper. Literal markup is flagged true here, while the server controls
            // below pass false. Nothing happens when no helper was found.
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(679)), ((int)(151)), true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method by name on the trace helper type. Type.GetType is called with
        /// throwOnError false, so a missing assembly or type yields null instead of an exception,
        /// and this method then returns null.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Reflection.MethodInfo result = null;

            System.Type helpers = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false, ignoreCase: false);
            // GetMethod also returns null when no method has that name, so callers must check the
            // result in either case.
            if(helpers != null) {
                result = helpers.GetMethod(helperName);
            }

            return result;
        }
        
        /// <summary>
        /// Forwards one control's trace data to the helper resolved at type initialization. The
        /// helper is invoked as a static method (null target) with the five arguments in order.
        /// When lookup failed the call is a no-op, so the page behaves the same without the helper.
        /// </summary>
        private void __PageInspector_SetTraceData(object control, object owner, int startPosition, int length, bool designTimeOnly) {
            if(__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, new object[]{ control, owner, startPosition, length, designTimeOnly });
            }
        }
        
        /// <summary>
        /// Second head fragment: loads navbar_files/SpineLapp.js, then defines the client functions
        /// the body uses. openSearch reads hdnCallFrom to pick the popup's CallFrom query: "hod"
        /// gives TrainingHOD, "hr" gives Employee&amp;reqfor=HR, and anything else gives an empty
        /// value. For example, with hdnCallFrom set to "hr" the popup opens
        /// GenericSerach.aspx?CallFrom=Employee&amp;reqfor=HR in a 785 by 285 window. dataTableinit
        /// applies the table plugin to elements with class tblGrid, which is GridView1's CssClass.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script type=""text/javascript"" language=""javascript"">

        function openSearch(ref, hdnfield) {
            var hdnQuery = """"
            if (getValById('hdnCallFrom') == ""hod"") {
                hdnQuery = ""TrainingHOD"";
            }
            else if (getValById('hdnCallFrom') == ""hr"") {
                hdnQuery = ""Employee&reqfor=HR"";
            }

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function IMG1_onclick() {

        }

        function dataTableinit() {

            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable(); // mandatory
        }
    </script>
");
            
            #line 53 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(913)), ((int)(918)), true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the HeadContentPlaceHolder content. The meta-tag literal is added before the
        /// script literal, and that add order is the order in which they render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            // The placeholder control passed in becomes the parent of both literals through its
            // parser interface.
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Opens a wrapper div and the 750-pixel outer table TABLE1. Every body fragment up to
        /// control28 sits inside them, and control28 closes both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <div>
        <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"" id=""TABLE1"">
            ");
            
            #line 67 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(2001)), ((int)(121)), true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only; it affects spacing in the output, not layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            
            #line 180 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(3535)), ((int)(14)), true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the first row and its SpineTD cell, which Label11 fills.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            <tr>
                <td class=""SpineTD"">
                    ");
            
            #line 184 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(4946)), ((int)(78)), true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Skills" title label and stores it in the inherited Label11 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 186 "skillsInfo.aspx"
            // The inherited field and the tree share this one object, so changes that code-behind
            // makes to Label11 show up in the rendered page.
            this.Label11 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 186 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            
            #line 186 "skillsInfo.aspx"
            // Applies the theme's style sheet skin before the explicit properties are set, so
            // values set here take precedence over the skin's.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 186 "skillsInfo.aspx"
            @__ctrl.ID = "Label11";
            
            #line default
            #line hidden
            
            #line 186 "skillsInfo.aspx"
            @__ctrl.Text = "Skills";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(5024)), ((int)(65)), false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title row and opens a 40-pixel-high padded row whose cell holds lblMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr style=""height: 40px"">
                <td class=""padTop10 padBotm10"">
                    ");
            
            #line 188 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(5089)), ((int)(152)), true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the message label kept in lblMsg. No Text is set here, so it renders empty until
        /// page code assigns some; its colour is fixed at RGB 0, 102, 153.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 190 "skillsInfo.aspx"
            this.lblMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 190 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            
            #line 190 "skillsInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 190 "skillsInfo.aspx"
            @__ctrl.ID = "lblMsg";
            
            #line default
            #line hidden
            
            #line 190 "skillsInfo.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(153)));
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(5241)), ((int)(70)), false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row; the employee filter row from trEmpFilter follows directly after
        /// it in the body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            ");
            
            #line 192 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(5311)), ((int)(56)), true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a two-column inner table inside the filter cell, with a 125-pixel column for the
        /// caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    <table>
                        <tr>
                            <td style=""width: 125px;"">
                                ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(5425)), ((int)(149)), true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Select Employee *" caption and stores it in the inherited Label2 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 199 "skillsInfo.aspx"
            this.Label2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 199 "skillsInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 199 "skillsInfo.aspx"
            @__ctrl.ID = "Label2";
            
            #line default
            #line hidden
            
            #line 199 "skillsInfo.aspx"
            @__ctrl.Text = "Select Employee *";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(5574)), ((int)(75)), false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds the employee text box and the
        /// search link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                            <td>
                                ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(5649)), ((int)(103)), true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lEmp, a 350-pixel read-only text box with the input1 class. The user cannot type
        /// into it; the search link that follows is the picker beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 203 "skillsInfo.aspx"
            this.lEmp = @__ctrl;
            
            #line default
            #line hidden
            
            #line 203 "skillsInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 203 "skillsInfo.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 203 "skillsInfo.aspx"
            @__ctrl.ID = "lEmp";
            
            #line default
            #line hidden
            
            #line 203 "skillsInfo.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 203 "skillsInfo.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(5752)), ((int)(100)), false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the link that calls openSearch('HdnEmp','txtHFld'). The script writes parntId +
        /// "HdnEmp" into the element whose id is parntId + "txtHFld", and only then opens the popup
        /// window.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <a href=""javascript:openSearch('HdnEmp','txtHFld')"">
                                    ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(5852)), ((int)(124)), true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 16-by-16 employee icon inside the search link and stores it in Img1. Its
        /// onclick runs IMG1_onclick from the head script. Because that handler returns nothing,
        /// the click is not cancelled and the enclosing link's openSearch call still runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlImg1() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            
            #line 207 "skillsInfo.aspx"
            this.Img1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 207 "skillsInfo.aspx"
            @__ctrl.ID = "Img1";
            
            #line default
            #line hidden
            
            #line 207 "skillsInfo.aspx"
            @__ctrl.Align = "middle";
            
            #line default
            #line hidden
            
            #line 207 "skillsInfo.aspx"
            @__ctrl.Border = 0;
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "return IMG1_onclick()");
            
            #line 207 "skillsInfo.aspx"
            @__ctrl.Src = "Images/emp1.gif";
            
            #line default
            #line hidden
            
            #line 207 "skillsInfo.aspx"
            @__ctrl.Width = 16;
            
            #line default
            #line hidden
            
            #line 207 "skillsInfo.aspx"
            @__ctrl.Height = 16;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(5976)), ((int)(176)), false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the search link and the picker cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</a>
                            </td>
                            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(6152)), ((int)(69)), true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the inner table. The outer td's closing tag is rendered by the table cell control
        /// itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </tr>
                    </table>
                ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(6383)), ((int)(79)), true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single filter cell. Its eight children are the table opening, caption, cell
        /// break, text box, link start, icon, link end and table close, added in the order they
        /// render, so moving one of these calls moves that piece on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControllEmp();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlImage @__ctrl6 = this.@__BuildControlImg1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl8);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(5421)), ((int)(1046)), false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's Cells collection with the one cell built by control10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the employee filter row and keeps it in trEmpFilter, so page code can act on the
        /// whole row (caption, text box and search link together) through one control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrEmpFilter() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 196 "skillsInfo.aspx"
            this.trEmpFilter = @__ctrl;
            
            #line default
            #line hidden
            
            #line 196 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            
            #line 196 "skillsInfo.aspx"
            @__ctrl.ID = "trEmpFilter";
            
            #line default
            #line hidden
            this.@__BuildControl__control9(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(5367)), ((int)(1119)), false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the grid row and three nested div wrappers. The matching closing tags are in
        /// control23, so these two literals must stay paired around GridView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            <tr>
                <td class=""padTop10 padBotm10"" class=""Alt"">
                    <div class=""container-table100"">
                        <div class=""wrap-table100"">
                            <div class=""table100 ver1 m-b-110"">
                                ");
            
            #line 217 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(6486)), ((int)(285)), true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Applied to GridView1's AlternatingRowStyle: a white background on every second data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 224 "skillsInfo.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Applied to FooterStyle: a white background with dark blue text, RGB 0, 0, 102.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 225 "skillsInfo.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 225 "skillsInfo.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Applied to RowStyle: ordinary data rows get the tablerow CSS class, and alternating rows
        /// also take the white background above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 226 "skillsInfo.aspx"
            @__ctrl.CssClass = "tablerow";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Applied to SelectedRowStyle, adding the SpineSelectorRowstyle class to the selected row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 227 "skillsInfo.aspx"
            @__ctrl.CssClass = "SpineSelectorRowstyle";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Applied to PagerStyle: a white background, dark blue text and left-aligned page links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 228 "skillsInfo.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 228 "skillsInfo.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
            
            #line default
            #line hidden
            
            #line 228 "skillsInfo.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Applied to HeaderStyle: the SpineTDLight class with bold white text in a 25-pixel-high
        /// header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 229 "skillsInfo.aspx"
            @__ctrl.CssClass = "SpineTDLight";
            
            #line default
            #line hidden
            
            #line 229 "skillsInfo.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 229 "skillsInfo.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 229 "skillsInfo.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds GridView1, the 740-pixel results grid stored in the inherited field. It binds
        /// through DataSourceID rather than a DataSource object, and its DataBound, RowDataBound
        /// and PageIndexChanged events go to handlers in skillsInfo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            
            #line 221 "skillsInfo.aspx"
            this.GridView1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 221 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            
            #line 221 "skillsInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 221 "skillsInfo.aspx"
            @__ctrl.ID = "GridView1";
            
            #line default
            #line hidden
            
            #line 221 "skillsInfo.aspx"
            @__ctrl.CellPadding = 3;
            
            #line default
            #line hidden
            
            #line 221 "skillsInfo.aspx"
            @__ctrl.CssClass = "tblGrid";
            
            #line default
            #line hidden
            
            #line 221 "skillsInfo.aspx"
            // Refers to SqlDataSource1 by ID. That control is added later in the same body
            // content, which works because the grid looks the ID up when it binds, not when this
            // property is set.
            @__ctrl.DataSourceID = "SqlDataSource1";
            
            #line default
            #line hidden
            
            #line 221 "skillsInfo.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
            
            #line default
            #line hidden
            
            #line 221 "skillsInfo.aspx"
            // With paging enabled, the grid shows 8 rows per page; page changes raise
            // PageIndexChanged.
            @__ctrl.PageSize = 8;
            
            #line default
            #line hidden
            
            #line 221 "skillsInfo.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(740D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #c" +
                    "cccccc 1px solid; border-bottom: #cccccc 1px solid");
            // Each style helper receives the grid's existing style object and edits it in place.
            // Each helper touches a different style, so their order has no effect.
            this.@__BuildControl__control17(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control18(@__ctrl.FooterStyle);
            this.@__BuildControl__control19(@__ctrl.RowStyle);
            this.@__BuildControl__control20(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control21(@__ctrl.PagerStyle);
            this.@__BuildControl__control22(@__ctrl.HeaderStyle);
            
            #line 221 "skillsInfo.aspx"
            // The handlers must exist on skillsInfo with matching signatures. DataBound fires
            // after the whole grid binds, RowDataBound fires once per row as it binds, and
            // PageIndexChanged fires after a page change.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            
            #line default
            #line hidden
            
            #line 221 "skillsInfo.aspx"
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            
            #line default
            #line hidden
            
            #line 221 "skillsInfo.aspx"
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(6771)), ((int)(1896)), false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three divs, the grid cell and the grid row, then opens a plain row whose cell
        /// holds SqlDataSource1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </div>
                        </div>
                    </div>
                </td>
            </tr>
            <tr>
                <td>
                    ");
            
            #line 242 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(8667)), ((int)(200)), true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds SqlDataSource1 and stores it in the inherited field. Only its ID is assigned in
        /// this method; it renders no visible output and serves GridView1 through the ID link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line 244 "skillsInfo.aspx"
            this.SqlDataSource1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 244 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            
            #line 244 "skillsInfo.aspx"
            @__ctrl.ID = "SqlDataSource1";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(8867)), ((int)(299)), false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the data source row and opens a 20-pixel row that holds the four hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr style=""height: 20px"">
                <td>
                    ");
            
            #line 247 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(9166)), ((int)(125)), true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtHFld, the hidden field whose client element openSearch fills with the id of
        /// the field named first in the search link, which is HdnEmp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 249 "skillsInfo.aspx"
            this.txtHFld = @__ctrl;
            
            #line default
            #line hidden
            
            #line 249 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            
            #line 249 "skillsInfo.aspx"
            @__ctrl.ID = "txtHFld";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(9291)), ((int)(47)), false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            
            #line 250 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(9338)), ((int)(22)), true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnEmp, the field named first in the search link's openSearch call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 251 "skillsInfo.aspx"
            this.HdnEmp = @__ctrl;
            
            #line default
            #line hidden
            
            #line 251 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            
            #line 251 "skillsInfo.aspx"
            @__ctrl.ID = "HdnEmp";
            
            #line default
            #line hidden
            
            #line 251 "skillsInfo.aspx"
            // HiddenField raises ValueChanged on a postback when the posted value differs from its
            // previous value. The handler must exist on skillsInfo, so renaming it there breaks
            // this class.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(9360)), ((int)(83)), false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            
            #line 252 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(9443)), ((int)(22)), true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCallFrom. The head script reads it by the id hdnCallFrom, so its value ("hod",
        /// "hr" or other) decides which CallFrom query the search popup receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCallFrom() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 253 "skillsInfo.aspx"
            this.hdnCallFrom = @__ctrl;
            
            #line default
            #line hidden
            
            #line 253 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            
            #line 253 "skillsInfo.aspx"
            @__ctrl.ID = "hdnCallFrom";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(9465)), ((int)(51)), false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            
            #line 254 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(9516)), ((int)(22)), true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnEmpCode. Only its ID is set here, and nothing in this class reads or writes
        /// its value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 255 "skillsInfo.aspx"
            this.hdnEmpCode = @__ctrl;
            
            #line default
            #line hidden
            
            #line 255 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            
            #line 255 "skillsInfo.aspx"
            @__ctrl.ID = "hdnEmpCode";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(9538)), ((int)(50)), false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last cell and row, the outer TABLE1 table and the wrapper div opened by
        /// control4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
        </table>
    </div>
");
            
            #line 257 "skillsInfo.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, ((int)(9588)), ((int)(74)), true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the BodyContentPlaceHolder content by appending 21 children in render order.
        /// Literal fragments carry the HTML structure, and the server controls between them land
        /// inside the cells those fragments open. Any change must keep each opening fragment before
        /// the controls it wraps and its closing fragment after them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControlLabel11();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The filter row goes in as one server control, between the message row and the grid
            // row.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8 = this.@__BuildControltrEmpFilter();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.GridView @__ctrl10 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.SqlDataSource @__ctrl12 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.HiddenField @__ctrl14 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.HiddenField @__ctrl16 = this.@__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.HiddenField @__ctrl18 = this.@__BuildControlhdnCallFrom();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.HiddenField @__ctrl20 = this.@__BuildControlhdnEmpCode();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl21);
        }
        
        /// <summary>
        /// Sets page-level options and registers the two content templates. The templates are not
        /// run here; they are stored as builders and run when the master page instantiates its
        /// placeholders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(skillsinfo_aspx @__ctrl) {
            
            #line 1 "skillsInfo.aspx"
            // Makes this a content page of ~/MasterPg.master, whose placeholders receive the
            // templates registered below.
            this.MasterPageFile = "~/MasterPg.master";
            
            #line default
            #line hidden
            
            #line 23 "skillsInfo.aspx"
            // View state is encrypted on every request, whether or not any control asks for
            // encryption.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            
            #line default
            #line hidden
            
            #line 23 "skillsInfo.aspx"
            // After a postback the browser's scroll position is restored, so the user stays at the
            // grid or filter row they were using.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            
            #line default
            #line hidden
            
            #line 150 "skillsInfo.aspx"
            // Called before the content templates are registered, so any culture it sets is in
            // place before the body controls are built.
            this.InitializeCulture();
            
            #line default
            #line hidden
            // Each template wraps a build method in a CompiledTemplateBuilder. The names must
            // match the master page's ContentPlaceHolder IDs for the content to appear.
            @__ctrl.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            @__ctrl.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals only; the visible content comes from the two templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// The base call comes first, then the control tree is built into this instance, then the
        /// dependency object that the constructor stored in __fileDependencies is attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed number that the framework uses to identify this page type, for instance
        /// when checking view state posted back to the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1785974743;
        }
        
        /// <summary>
        /// Forwards to Page.ProcessRequest, which runs the whole page lifecycle for the request,
        /// including FrameworkInitialize above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Resolved once when the class is initialized. It stays null whenever the trace helper
        /// type cannot be loaded, which turns every __PageInspector_SetTraceData call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}

namespace @__ASP {
    
    
    /// <summary>
    /// Holds a static method that creates new instances of the page class. The private constructor
    /// below keeps this holder class from being instantiated elsewhere.
    /// </summary>
    internal class FastObjectFactory_app_web_skillsinfo_aspx_cdcab7d2 {
        
        private FastObjectFactory_app_web_skillsinfo_aspx_cdcab7d2() {
        }
        
        /// <summary>
        /// Returns a fresh skillsinfo_aspx on each call. Constructing it runs the page constructor
        /// above, including the one-time dependency setup on the very first call.
        /// </summary>
        private static object Create_ASP_skillsinfo_aspx() {
            return new ASP.skillsinfo_aspx();
        }
    }
}
