/*
 * Builds the control tree for the goal category maintenance page at ~/PMS/GoalCategory.aspx, which
 * runs inside ~/MasterPg.master and takes its event handlers and control fields from the
 * GoalCategory base class. FrameworkInitialize calls __BuildControlTree, which registers two
 * content templates: the head template adds meta tags and client scripts, and the body template
 * adds a ScriptManager and an UpdatePanel whose own template builds the entry form, the category
 * grid, the print order button and a hidden field. Each builder creates one control or one block
 * of literal HTML, stores server controls in the inherited fields, wires their events to
 * base-class handlers, and reports the control to __PageInspector_SetTraceData, which does nothing
 * unless its helper type loads. The first constructed instance fills the static dependency list,
 * and FrameworkInitialize attaches it to every instance.
 */
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Request handler for this page. IRequiresSessionState makes the runtime load session state
    /// with read-write access before the handler runs. IHttpHandler is met through the
    /// ProcessRequest override near the end of the class. Fields such as GridView1 and btnSave and
    /// handlers such as btnSave_Click are not declared in this class, so they come from
    /// GoalCategory.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class pms_goalcategory_aspx : global::GoalCategory, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once an instance has stored the dependency list. Because it is static, it
        /// covers every later request for this page type in the same application domain, and
        /// nothing in this class resets it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the ten paths listed in the constructor. It is typed object
        /// because the value returned by GetWrappedFileDependencies is only handed back unchanged
        /// to AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// The runtime creates a new page instance for each request, so this runs once per request.
        /// The virtual path and the script timeout are set on every instance, while the dependency
        /// array is built only while __initialized is still false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pms_goalcategory_aspx() {
            string[] dependencies;
            // Tells the framework which markup file this instance stands for. Server-side ~/ URLs
            // such as the menu and grid images resolve relative to the application root, and the
            // page's own folder is PMS.
            this.AppRelativeVirtualPath = "~/PMS/GoalCategory.aspx";
            // Only the first instance builds the list. Later instances skip this block and reuse
            // the static value already stored in __fileDependencies.
            if ((global::ASP.pms_goalcategory_aspx.@__initialized == false)) {
                // Ten slots hold app-relative paths: the master page and its code file, this
                // page's markup and code file, and three user controls with their code files.
                // Adding a path means growing the array too, because index 9 is the last slot.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/PMS/GoalCategory.aspx";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/PMS/GoalCategory.aspx.cs";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // The wrapping is done once and stored statically. The constructor always runs
                // before FrameworkInitialize, so the value is in place before FrameworkInitialize
                // passes it to AddWrappedFileDependencies.
                global::ASP.pms_goalcategory_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set after the list is stored, so the list exists before the flag
                // stops later constructors from rebuilding it.
                global::ASP.pms_goalcategory_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is measured in seconds, so 30000000 is about 347 days (30000000
            // / 86400 ≈ 347.2). The runtime enforces this limit only when debug compilation is
            // off. The value is assigned again on every request because each instance runs this
            // constructor.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    <script src=""../navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    ");
            @__ctrl.TemplateControl = this;
            // Each trace call fills a five-slot array: slot 0 holds the control, slot 1 stays
            // null, slots 2 and 3 hold two integers, and slot 4 holds a flag. Throughout this
            // class the flag is true for each literal text block and false for each server
            // control.
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 513;
            __parameters[3] = 232;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up the helper type by its assembly-qualified name with throwOnError and ignoreCase
        /// both false, so a type that cannot be found gives null instead of an exception. It then
        /// returns the public method with the given name, or null. The only caller is the static
        /// initializer of __PageInspector_SetTraceDataMethod at the end of the class.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.Visu" +
                    "alStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicK" +
                    "eyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Forwards the parameter array to the loaded method. Invoke with a null target works only
        /// for a static method. When the helper was not found the field is null and the call does
        /// nothing, so no builder needs tracing to be present.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.pms_goalcategory_aspx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.pms_goalcategory_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl __ctrl;
            // ValidateForm clears lblErrMsg and then stops at the first failing check, showing the
            // message through messageMgr.ShowError and returning false. The checks reject a blank
            // name, a name containing '-', a blank print order, and a print order for which
            // Number() is falsy. Number('0') is 0 and Number('abc') is NaN, so both fail, while
            // '12' gives 12 and passes. On success it greys out and disables btnSave, then posts
            // back. Element ids are formed as parntId plus the control ID, so parntId must hold
            // the body content's client-id prefix.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/DataTables/datatables.min.js"" type=""text/javascript""></script>
    <script type=""text/javascript"">
        function dataTableinit() {
            DataTableConfig.defaultNoSort = [0, 1, 3];
            DataTableConfig.defaultSortCol = 3; // optional - to provide default sort column
            //DataTableConfig.defaultSortOrder = 'asc'; // optional - to provide sorting order
            $('.tblGrid').applyDataTable();
        }
        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }
    </script>
    <script type=""text/javascript"" language=""javascript"">

        function ValidateForm() {

            document.getElementById(parntId + ""lblErrMsg"").innerHTML = """";
            //document.getElementById(""lblMsg"").innerHTML="""";

            if (document.getElementById(parntId + ""txtGoalCategoryName"").value == """") {
                //commented to add toaster on 05/11/2020 for PMS Task 259
                //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Goal category can not be blank."";
                messageMgr.ShowError(""* Goal Category can not be blank."");
                return false;
            }

            var mPanelCat = new String(document.getElementById(parntId + ""txtGoalCategoryName"").value);

            if (mPanelCat.search(""-"") != -1) {
                //commented to add toaster on 05/11/2020 for PMS Task 259
                //document.getElementById(parntId + ""lblErrMsg"").innerHTML = "" '-' special character is not allowed."";
                messageMgr.ShowError("" '-' special character is not allowed."");
                return false;
            }

            if (document.getElementById(parntId + ""txtPrintOrder"").value == """") {
                //commented to add toaster on 05/11/2020 for PMS Task 259
                //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Print order cannot be blank."";
                messageMgr.ShowError(""* Print order cannot be blank."");
                return false;
            }
            else if (!Number(document.getElementById(parntId + ""txtPrintOrder"").value)) {
                //document.getElementById(""lblErr"").innerHTML = ""* Please enter numbers only (Numbers greater than Zero)."";
                //commented to add toaster on 05/11/2020 for PMS Task 259
                // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Please enter numbers only."";
                messageMgr.ShowError(""* Please enter numbers only."");
                return false;
            }

            document.getElementById(parntId + ""btnSave"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnSave"").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');

            return true;
        }

        // checkbox selection on textbox narration
        function selectchkItem(ctrl) {
            if (ctrl) {
                $(ctrl).parent().parent().find('.chkSelectChild :checkbox').prop('checked', true);
            }
        }
    </script>
");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 831;
            __parameters[3] = 3358;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <div>
        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 4359;
            __parameters[3] = 21;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager __ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 4380;
            __parameters[3] = 84;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 4464;
            __parameters[3] = 10;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"">
                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 4555;
            __parameters[3] = 114;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    <tr>
                        <td class=""SpineTD"">
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 5947;
            __parameters[3] = 102;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Goal Category";
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 6049;
            __parameters[3] = 71;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr style=""height: 40px"">
                        <td>
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 6120;
            __parameters[3] = 165;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 6285;
            __parameters[3] = 69;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 6354;
            __parameters[3] = 30;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 6384;
            __parameters[3] = 70;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table class=""SpineTabBody"">
                                <tr>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 6454;
            __parameters[3] = 294;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control13() {
            System.Web.UI.WebControls.MenuItem __ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/add.gif";
            @__ctrl.Text = " Add New";
            @__ctrl.ToolTip = "Add New";
            @__ctrl.Value = "Add New";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control14() {
            System.Web.UI.WebControls.MenuItem __ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/Del2.png";
            @__ctrl.Text = " Delete";
            @__ctrl.ToolTip = " Delete";
            @__ctrl.Value = "Delete";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.WebControls.MenuItemCollection __ctrl) {
            System.Web.UI.WebControls.MenuItem __ctrl1 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.MenuItem __ctrl2 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle __BuildControl__control16() {
            System.Web.UI.WebControls.MenuItemStyle __ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(System.Web.UI.WebControls.MenuItemStyleCollection __ctrl) {
            System.Web.UI.WebControls.MenuItemStyle __ctrl1 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu __BuildControlMenu1() {
            System.Web.UI.WebControls.Menu __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Menu1";
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            // The submenu indent has no visible effect here, since neither item has child items.
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control12(@__ctrl.Items);
            this.__BuildControl__control15(@__ctrl.LevelMenuItemStyles);
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 6748;
            __parameters[3] = 893;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td style=""float: right;"">
                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 7641;
            __parameters[3] = 149;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGoalHeadCat() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGoalHeadCat = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGoalHeadCat";
            @__ctrl.Text = "Head Goal Category ";
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 7790;
            __parameters[3] = 85;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 7875;
            __parameters[3] = 42;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpGoalHeadCatFilter() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpGoalHeadCatFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpGoalHeadCatFilter";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpGoalHeadCatFilter_SelectedIndexChanged);
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 7917;
            __parameters[3] = 165;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table class=""SpineTabBody"">
                                <tr>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <hr />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 8082;
            __parameters[3] = 701;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <table>
                                    <tr>
                                        <td>
                                            ");
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 8821;
            __parameters[3] = 175;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Goal Category *";
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 8996;
            __parameters[3] = 73;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 9069;
            __parameters[3] = 139;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtGoalCategoryName() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtGoalCategoryName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtGoalCategoryName";
            @__ctrl.MaxLength = 100;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 9208;
            __parameters[3] = 164;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            &nbsp;
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>Print Order *
                                        </td>
                                        <td>
                                            ");
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 9372;
            __parameters[3] = 382;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPrintOrder() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPrintOrder = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPrintOrder";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 5;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 9754;
            __parameters[3] = 181;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>Head Goal Category *
                                        </td>
                                        <td>
                                            ");
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 9935;
            __parameters[3] = 337;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpGoalHeadCategory() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpGoalHeadCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpGoalHeadCategory";
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 10272;
            __parameters[3] = 123;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>Is Retire 
                                        </td>
                                        <td>
                                            ");
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 10395;
            __parameters[3] = 327;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkisretire() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkisretire = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkisretire";
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 10722;
            __parameters[3] = 107;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr style=""height: 5px"">
                                        <td colspan=""2""></td>
                                    </tr>
                                    <tr>
                                        <td>&nbsp;
                                        </td>
                                        <td>
                                            ");
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 10829;
            __parameters[3] = 491;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            @__ctrl.CssClass = "input1";
            // ValidateForm posts back under the name ctl00$BodyContentPlaceHolder$btnSave. That
            // name depends on btnSave's naming-container chain. UpdatePanel1 and Panel1 are not
            // naming containers, so they add no segment, but moving this button into one would
            // change the name the script posts.
            @__ctrl.OnClientClick = "return ValidateForm();";
            @__ctrl.Text = "Save";
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 11320;
            __parameters[3] = 212;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 11532;
            __parameters[3] = 46;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnClear() {
            System.Web.UI.WebControls.Button __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnClear";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 11578;
            __parameters[3] = 149;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                </table>
                                <table width=""100%"" cellpadding=""0"" cellspacing=""0"">
                                    <tr>
                                        <td>
                                            <hr />
                                        </td>
                                    </tr>
                                </table>
                            ");
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 11727;
            __parameters[3] = 520;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel1() {
            System.Web.UI.WebControls.Panel __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel1";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control20();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltxtGoalCategoryName();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.TextBox __ctrl6 = this.__BuildControltxtPrintOrder();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.DropDownList __ctrl8 = this.__BuildControldrpGoalHeadCategory();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.CheckBox __ctrl10 = this.__BuildControlchkisretire();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Button __ctrl12 = this.__BuildControlbtnSave();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.Button __ctrl14 = this.__BuildControlbtnClear();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(__ctrl15);
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 8783;
            __parameters[3] = 3476;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <div class=""container-table100"">
                                <div class=""wrap-table100"">
                                    <div class=""table100 ver1 m-b-110"">
                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 12259;
            __parameters[3] = 352;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 13689;
            __parameters[3] = 58;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control33() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkItem";
            // An ASP.NET CheckBox puts its CssClass on a wrapping span, not on the input. That is
            // why CheckUnCheck and selectchkItem use '.chkSelectChild :checkbox' to reach the
            // input inside.
            @__ctrl.CssClass = "chkSelectChild";
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 13747;
            __parameters[3] = 70;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 13817;
            __parameters[3] = 54;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control32();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControl__control33();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control34();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 13956;
            __parameters[3] = 58;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control37() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 14014;
            __parameters[3] = 72;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 14086;
            __parameters[3] = 58;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 14213;
            __parameters[3] = 54;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control36();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControl__control37();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control38();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control39();
            __parser.AddParsedSubObject(__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control30() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control31), null);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control35));
            this.__BuildControl__control40(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control42(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField __BuildControl__control41() {
            System.Web.UI.WebControls.CommandField __ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.HeaderText = "Edit";
            @__ctrl.SelectImageUrl = "~/Images/ico_edit16.gif";
            @__ctrl.SelectText = " Edit ";
            @__ctrl.ShowSelectButton = true;
            this.__BuildControl__control42(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control43() {
            System.Web.UI.WebControls.BoundField __ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "GoalCategoryId";
            @__ctrl.HeaderText = "GoalCategoryId";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control44() {
            System.Web.UI.WebControls.BoundField __ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "GoalCategoryName";
            @__ctrl.HeaderText = "Goal Category";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(850D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 15278;
            __parameters[3] = 58;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control48() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtGridPrintOrder";
            @__ctrl.MaxLength = 5;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right; float: right;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "selectchkItem(this)");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control48);
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 15336;
            __parameters[3] = 187;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when a row's print order box is data bound. Eval reads CatPrintOrder from the
        /// current data item. The grid has no BoundField for that field, so the data source rows
        /// must contain it. Convert.ToString turns null or DBNull into an empty string, so a
        /// missing order shows an empty box, while a value of 12 becomes "12" formatted for the
        /// current culture.
        /// </summary>
        public void __DataBinding__control48(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer container;
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(Eval("CatPrintOrder"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 15523;
            __parameters[3] = 54;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control46(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control47();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control48();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control49();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control45() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control46), null);
            @__ctrl.HeaderText = "Print Order";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control50() {
            System.Web.UI.WebControls.BoundField __ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "GoalHeadCategoryName";
            @__ctrl.HeaderText = "Head Goal Category";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(450D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control51() {
            System.Web.UI.WebControls.BoundField __ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "GoalHeadCategoryId";
            @__ctrl.HeaderText = "GoalHeadCategoryId";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control52() {
            System.Web.UI.WebControls.BoundField __ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "IsRetire";
            @__ctrl.HeaderText = "IsRetire";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField __ctrl1 = this.__BuildControl__control30();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.CommandField __ctrl2 = this.__BuildControl__control41();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.BoundField __ctrl3 = this.__BuildControl__control43();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.BoundField __ctrl4 = this.__BuildControl__control44();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TemplateField __ctrl5 = this.__BuildControl__control45();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.BoundField __ctrl6 = this.__BuildControl__control50();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.BoundField __ctrl7 = this.__BuildControl__control51();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.BoundField __ctrl8 = this.__BuildControl__control52();
            __ctrl.Add(__ctrl8);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control53(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control55(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control56(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control57(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView __ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            // Paging is off, so all rows render on one page and the pager style above never shows.
            @__ctrl.AllowPaging = false;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // Keeps each row's GoalCategoryId in DataKeys, which persists across postbacks. Server
            // code can therefore identify a selected or checked row without reading the
            // GoalCategoryId cell text.
            @__ctrl.DataKeyNames = new string[] {
                    "GoalCategoryId"};
            @__ctrl.DataSourceID = "SqlDataSource1";
            // The 8px font is set both through Font.Size and again in the inline Style attribute,
            // together with a 1px #cccccc border on all four sides.
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8D, System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-size: 8px; font-family: Verdana; border-right: #cccccc 1px solid; border-top: #cccccc 1px" +
                    " solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid;");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(740D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.AutoGenerateColumns = false;
            this.__BuildControl__control29(@__ctrl.Columns);
            this.__BuildControl__control53(@__ctrl.FooterStyle);
            this.__BuildControl__control54(@__ctrl.RowStyle);
            this.__BuildControl__control55(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control56(@__ctrl.PagerStyle);
            this.__BuildControl__control57(@__ctrl.HeaderStyle);
            // DataBound fires once after all rows are bound, and RowDataBound fires once per row
            // during binding. SelectedIndexChanged fires after an Edit click selects a row, and
            // PageIndexChanged fires after the page index changes. All four handlers are inherited
            // from the base class.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 12611;
            __parameters[3] = 4082;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </div>
                                </div>
                            </div>
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 16693;
            __parameters[3] = 150;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 16843;
            __parameters[3] = 74;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 16917;
            __parameters[3] = 80;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 17084;
            __parameters[3] = 30;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblInst() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblInst = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblInst";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            @__ctrl.Text = "Please Save the Selected Goal Category before you change PAGE";
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 17114;
            __parameters[3] = 140;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 17254;
            __parameters[3] = 26;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control61() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control62();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblInst();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control63();
            __parser.AddParsedSubObject(__ctrl3);
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 17080;
            __parameters[3] = 205;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control60(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control61();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrGridNotes() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trGridNotes = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trGridNotes";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 25px");
            this.__BuildControl__control60(@__ctrl.Cells);
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 16997;
            __parameters[3] = 315;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    <tr>
                        <td>
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 17312;
            __parameters[3] = 86;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSavePrintOrder() {
            System.Web.UI.WebControls.Button __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSavePrintOrder = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSavePrintOrder";
            @__ctrl.Text = "Save Print Order";
            @__ctrl.Click += new System.EventHandler(this.btnSavePrintOrder_Click);
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 17398;
            __parameters[3] = 110;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 17508;
            __parameters[3] = 144;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnGoalCategoryId() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnGoalCategoryId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnGoalCategoryId";
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 17652;
            __parameters[3] = 57;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control66() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr style=""height: 20px"">
                        <td></td>
                    </tr>
                </table>
            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 17709;
            __parameters[3] = 207;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control7();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControllblErrMsg();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControllblMsg();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control11();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.Menu __ctrl9 = this.__BuildControlMenu1();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10 = this.__BuildControl__control17();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.Label __ctrl11 = this.__BuildControllblGoalHeadCat();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.DropDownList __ctrl13 = this.__BuildControldrpGoalHeadCatFilter();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14 = this.__BuildControl__control19();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.WebControls.Panel __ctrl15 = this.__BuildControlPanel1();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16 = this.__BuildControl__control28();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.WebControls.GridView __ctrl17 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.LiteralControl __ctrl18 = this.__BuildControl__control58();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.WebControls.SqlDataSource __ctrl19 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.LiteralControl __ctrl20 = this.__BuildControl__control59();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl21 = this.__BuildControltrGridNotes();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.LiteralControl __ctrl22 = this.__BuildControl__control64();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.WebControls.Button __ctrl23 = this.__BuildControlbtnSavePrintOrder();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.LiteralControl __ctrl24 = this.__BuildControl__control65();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.WebControls.HiddenField __ctrl25 = this.__BuildControlhdnGoalCategoryId();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.LiteralControl __ctrl26 = this.__BuildControl__control66();
            __parser.AddParsedSubObject(__ctrl26);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel __ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel1";
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 4474;
            __parameters[3] = 13488;
            __parameters[4] = false;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control67() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    </div>
");
            @__ctrl.TemplateControl = this;
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = @__ctrl;
            __parameters[2] = 17962;
            __parameters[3] = 14;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlBodyContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control4();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.ScriptManager __ctrl2 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.UpdatePanel __ctrl4 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control67();
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(pms_goalcategory_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/MasterPg.master";
            // With ViewStateEncryptionMode.Always, the view state this page writes is encrypted on
            // every request, not only when a control asks for it.
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // After each postback, including the asynchronous ones from UpdatePanel1, the browser
            // returns to its previous scroll position.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs before any control is built. Culture-dependent work later in the request, such
            // as the current-culture Convert.ToString in __DataBinding__control48, therefore sees
            // whatever culture InitializeCulture sets.
            @__ctrl.InitializeCulture();
            @__ctrl.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__ctrl.__BuildControlHeaderContent)));
            @__ctrl.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__ctrl.__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace that sits directly under the page. In a page that uses a master page,
            // only whitespace may appear outside the Content sections, and what is rendered comes
            // from the content templates placed into the master.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.pms_goalcategory_aspx.@__fileDependencies);
            // Request validation is switched off for this page, so posted values reach the
            // handlers without the framework's markup check.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -639070205;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// The static initializer runs once, when the type is first used and before any
        /// constructor, so the trace helper is resolved once per application domain. A null result
        /// turns every __PageInspector_SetTraceData call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
