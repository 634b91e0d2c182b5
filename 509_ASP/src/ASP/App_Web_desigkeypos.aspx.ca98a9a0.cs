/*
 * Builds the control tree of the DesigKeyPos admin page on top of ADM_DesigKeyPos, which holds the
 * fields this class fills and the event handlers it wires. FrameworkInitialize runs
 * __BuildControlTree, which sets the master page and registers two content templates. When the
 * master page loads, it calls __BuildControlHeaderContent and __BuildControlBodyContent, and these
 * call one builder per markup element, appending each result in order. Shared static state
 * includes the dependency list, built by the first constructor, and the tracing method, looked up
 * once when the type initializes.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    
    /// <summary>
    /// IRequiresSessionState makes the runtime load read/write session state before any handler on
    /// this page runs.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adm_desigkeypos_aspx : global::ADM_DesigKeyPos, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Stays false until the first constructor has stored __fileDependencies; later instances
        /// find it true and skip building the list again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Static, so one wrapped dependency list serves every instance; FrameworkInitialize passes
        /// it to AddWrappedFileDependencies on every request.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets AppRelativeVirtualPath on each instance, because ~ URLs and relative paths on this
        /// page resolve against it. The dependency list is built only on the first pass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public adm_desigkeypos_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/ADM/DesigKeyPos.aspx";
            // The flag is set only after __fileDependencies is assigned, so any instance that sees
            // true also finds the list stored.
            if ((global::ASP.adm_desigkeypos_aspx.@__initialized == false)) {
                // Ten paths: the master page, this page and three user controls, each listed with
                // its code file.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/MasterPg.master.cs";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/ADM/DesigKeyPos.aspx.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/ADM/DesigKeyPos.aspx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies turns the virtual paths into the form
                // AddWrappedFileDependencies takes. A change to any of these files makes the
                // compiled page out of date.
                global::ASP.adm_desigkeypos_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.adm_desigkeypos_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 lets a request run about 347 days before
            // being aborted. ASP.NET applies the limit only when debug compilation is off. The
            // assignment runs on every instance, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Each builder that returns a LiteralControl holds the static markup between two server
        /// tags. Setting TemplateControl ties the literal to this page as its containing template.
        /// This one carries the two meta tags for the head placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

// The control, a null and three values are passed through unchanged. When the trace helper was not
// found, SetTraceData does nothing, so these lines never affect rendering.
object[] __pageInspectorParameters = new object[] {@__ctrl, null, 476, 151, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    ";
            return @__ctrl;
        }

        /// <summary>
        /// Looks up the helper type by its assembly-qualified name. The two false arguments turn
        /// off throwing and case-insensitive matching, so a missing assembly yields null instead of
        /// an exception, and this method then returns null too.
        /// </summary>
        private static System.Reflection.MethodInfo
          __PageInspector_LoadHelper(string helperName)
        {
            System.Type helperType = 
                System.Type.GetType(
                    "Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", 
                    false, false);
            if (helperType != null) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the found method with a null target, as for a static method. When the lookup
        /// failed the field is null and the call is skipped, so the page still renders where the
        /// tracing assembly is absent.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            if (__PageInspector_SetTraceDataMethod != null)
            {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// An inline style block defining .style1 with a width of 503px. It comes after the meta
        /// tags because __BuildControlHeaderContent adds control2 first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 713, 111, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
    <style type=""text/css"">
        .style1
        {
            width: 503px;
        }
    </style>
";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Opens the div that wraps all body content; control51 closes it. The two must stay first
        /// and last in __BuildControlBodyContent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 994, 21, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
    <div>
        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Assigns the inherited ScriptManager1 field before any property is set, so the field and
        /// the tree hold the same instance. ASP.NET allows one ScriptManager per page, master
        /// included, and this one sits ahead of every other server control in the body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();

            #line 22 "DesigKeyPos.aspx"
            // The #line directives map this assignment to the markup line for errors and
            // debugging; #line hidden keeps the following setup out of the debugger's stepping.
            this.ScriptManager1 = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 1015, 84, false};
__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the outer 750px table with class SpineTabBody, its first row and a SpineTD cell.
        /// Label1 renders inside that cell, and control6 closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 1099, 162, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
        <table cellpadding=""0"" cellspacing=""0"" width=""750px"" class=""SpineTabBody"">
            <tr>
                <td class=""SpineTD"">
                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// A title label with fixed text. ApplyStyleSheetSkin runs before ID and Text are set, so
        /// these explicit values override anything the default Label skin of a StyleSheetTheme
        /// supplies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line 26 "DesigKeyPos.aspx"
            this.Label1 = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Designation Key Position";

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 1261, 82, false};
__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title row and opens a 40px-high cell holding lblMsg and lblErrMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 1343, 126, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
                </td>
            </tr>
            <tr>
                <td style=""height: 40px;"">
                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts with empty text on each request. Text that a handler assigns later is saved in
        /// view state, so it shows again on following postbacks unless code clears it or view state
        /// is off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line 31 "DesigKeyPos.aspx"
            this.lblMsg = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.Text = "";
            // The color is set after the skin is applied, so it wins over a skin color. lblErrMsg
            // uses Red, which sets the two labels apart.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 1469, 68, false};
__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only, separating lblMsg from lblErrMsg inside the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 1537, 22, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Set up like lblMsg but in red. Both labels render as inline spans in one cell, so when
        /// both have text they show on the same line, split by the whitespace literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line 33 "DesigKeyPos.aspx"
            this.lblErrMsg = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.Text = "";
            @__ctrl.ForeColor = System.Drawing.Color.Red;

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 1559, 67, false};
__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens a row holding a full-width nested table. Menu1 sits in
        /// its first cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 1626, 222, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
                </td>
            </tr>
            <tr>
                <td>
                    <table width=""100%"">
                        <tr>
                            <td>
                                ";
            return @__ctrl;
        }
        
        /// <summary>
        /// The menu's only item. During MenuItemClick the item is identified by e.Item.Value, which
        /// here is "Filter Data"; ImageUrl starts with ~ and so resolves from the application root.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control10() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/Filter.png";
            @__ctrl.Text = " Filter Data";
            @__ctrl.ToolTip = "Filter Data";
            @__ctrl.Value = "Filter Data";
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives Menu1.Items and adds the single Filter Data item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// A horizontal, 161px-wide menu. Clicking its item posts back, and MenuItemClick then
        /// calls the inherited Menu1_MenuItemClick. Items and the handler are both in place before
        /// any event can fire.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu @__BuildControlMenu1() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();

            #line 39 "DesigKeyPos.aspx"
            this.Menu1 = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Menu1";
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(161D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control9(@__ctrl.Items);
            // The handler is attached when the control is built, so it also runs for the postback
            // that follows a click.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 1848, 540, false};
__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the menu cell and opens a right-aligned cell whose small table lays out
        /// lblPosKey, cbo_All and btnApplyAll in three cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 2388, 258, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
                            </td>
                            <td align=""right"">
                                <table>
                                    <tr>
                                        <td>
                                            ";
            return @__ctrl;
        }
        
        /// <summary>
        /// The caption shown before cbo_All.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPosKey() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line 52 "DesigKeyPos.aspx"
            this.lblPosKey = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPosKey";
            @__ctrl.Text = "Is Key Position ? :";

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 2646, 80, false};
__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell for cbo_All.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 2726, 139, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
                                        </td>
                                        <td>
                                            ";
            return @__ctrl;
        }
        
        /// <summary>
        /// ListItem values are strings: No has "0" and Yes has "1". A DropDownList with no
        /// selection shows its first item, so cbo_All starts at No.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "No";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// The per-row cbo_KeyPos list built by control41 and control42 uses the same Text and
        /// Value pairs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control15() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Yes";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds No and then Yes, so index 0 is No and index 1 is Yes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// The page-level choice next to the Apply button. With no AutoPostBack, a new selection
        /// reaches the server only with the next postback, such as a btnApplyAll click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlcbo_All() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            #line 59 "DesigKeyPos.aspx"
            this.cbo_All = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbo_All";
            this.@__BuildControl__control13(@__ctrl.Items);

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 2865, 310, false};
__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cbo_All cell and opens the cell for btnApplyAll.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 3175, 139, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
                                        </td>
                                        <td>
                                            ";
            return @__ctrl;
        }
        
        /// <summary>
        /// A Button posts back, and Click is raised after postback data has been loaded.
        /// btnApplyAll_Click therefore sees the current cbo_All selection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnApplyAll() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();

            #line 61 "DesigKeyPos.aspx"
            this.btnApplyAll = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnApplyAll";
            @__ctrl.Text = "Apply";
            @__ctrl.CssClass = "input1";
            // The handler is inherited from ADM_DesigKeyPos; attaching it while the control is
            // built lets it run on the postback the click causes.
            @__ctrl.Click += new System.EventHandler(this.btnApplyAll_Click);

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 3314, 154, false};
__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the nested tables and their row but leaves the outer table open, because the next
        /// row is trFilt, a server-side row rather than literal markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 3468, 284, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            ";
            return @__ctrl;
        }
        
        /// <summary>
        /// The first content inside the trFilt cell: a rule, then a nested table whose one row lays
        /// out the search controls in five cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 3821, 155, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
                    <hr />
                    <table>
                        <tr>
                            <td>
                                ";
            return @__ctrl;
        }
        
        /// <summary>
        /// The caption text for the search row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line 73 "DesigKeyPos.aspx"
            this.lbl1 = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl1";
            @__ctrl.Text = "Search for :";

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 3976, 68, false};
__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell for cboFields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 4044, 103, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
                            </td>
                            <td>
                                ";
            return @__ctrl;
        }
        
        /// <summary>
        /// No items are added here, so the list starts empty unless code fills it. AutoPostBack
        /// makes the browser post the form as soon as the selection changes, and
        /// SelectedIndexChanged then calls cboFields_SelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlcboFields() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            #line 76 "DesigKeyPos.aspx"
            this.cboFields = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboFields";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 4147, 177, false};
__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cboFields cell and opens the cell for the = label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 4324, 103, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
                            </td>
                            <td>
                                ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows a literal = between the chosen field and the search text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel25() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line 80 "DesigKeyPos.aspx"
            this.Label25 = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label25";
            @__ctrl.Text = "=";

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 4427, 60, false};
__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the = cell and opens the cell for txtSearch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 4487, 103, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
                            </td>
                            <td>
                                ";
            return @__ctrl;
        }
        
        /// <summary>
        /// AutoPostBack posts the form when the text has changed and focus leaves the box.
        /// TextChanged, which calls txtSearch_TextChanged, fires only if the posted value differs
        /// from the one saved in view state, so resubmitting the same text raises no event.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            #line 82 "DesigKeyPos.aspx"
            this.txtSearch = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtSearch";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength is rendered as the maxlength attribute and limits typing in the browser
            // only; the server receives whatever the form posts.
            @__ctrl.MaxLength = 255;
            @__ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 4590, 200, false};
__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the txtSearch cell and opens the cell for ImageButton1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 4790, 103, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
                            </td>
                            <td>
                                ";
            return @__ctrl;
        }
        
        /// <summary>
        /// No Click handler is attached, so a press only posts the form back. On that postback,
        /// txtSearch.TextChanged and cboFields.SelectedIndexChanged still fire if their values
        /// changed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();

            #line 86 "DesigKeyPos.aspx"
            this.ImageButton1 = @__ctrl;

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(58, 99, 194);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "~/Images/go.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
            @__ctrl.ToolTip = "Refresh";

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 4893, 280, false};
__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the nested search table. The closing td of the trFilt cell is written by the
        /// HtmlTableCell when it renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 5173, 114, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
                            </td>
                        </tr>
                    </table>
                ";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the one td of trFilt and fills it in markup order: the opening literal, then
        /// lbl1, cboFields, Label25, txtSearch and ImageButton1, with the cell-switching literals
        /// between them and control25 last. Changing this order misnests the inner table tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllbl1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.@__BuildControlcboFields();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControlLabel25();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControltxtSearch();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.ImageButton @__ctrl10;
            @__ctrl10 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl11);

// The cell is traced only after all its children are added, so the traced control is complete.
object[] __pageInspectorParameters = new object[] {@__ctrl, null, 3817, 1475, false};
__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single cell to trFilt.Cells; the cell collection of an HtmlTableRow accepts
        /// only HtmlTableCell children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// A server-side table row. The builder sets it up and fills its cells, and it starts
        /// hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrFilt() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

            #line 70 "DesigKeyPos.aspx"
            this.trFilt = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trFilt";
            // A control with Visible false renders nothing, children included, so the whole search
            // area stays out of the HTML until code sets trFilt.Visible to true.
            @__ctrl.Visible = false;
            this.@__BuildControl__control18(@__ctrl.Cells);

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 3752, 1559, false};
__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the row and cell that hold GridView1, after the trFilt row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 5311, 62, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
            <tr>
                <td>
                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// The first grid column: an image Select button labelled Edit. A click selects the row,
        /// which sets SelectedIndex and applies SelectedRowStyle; this button issues no edit
        /// command.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField @__BuildControl__control28() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.HeaderText = "Edit";
            @__ctrl.SelectImageUrl = "~/Images/ico_edit16.gif";
            @__ctrl.SelectText = " Edit ";
            @__ctrl.ShowSelectButton = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// The DesigId column. The same field is the grid's only DataKeyNames entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control29() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "DesigId";
            @__ctrl.DataField = "DesigId";
            return @__ctrl;
        }
        
        /// <summary>
        /// Each DataField must name a column the data source returns; when a name has no match,
        /// binding the rows throws.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control30() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "DesigName";
            @__ctrl.DataField = "DesigName";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control31() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "MakerCode";
            @__ctrl.DataField = "MakerCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control32() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Checker";
            @__ctrl.DataField = "Checker";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control33() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "CheckerCode";
            @__ctrl.DataField = "CheckerCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control34() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "DesigFlagVal";
            @__ctrl.DataField = "DesigFlagVal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows IsKeyPosition as read-only text, beside the cbo_KeyPos template column that
        /// follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control35() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "IsKeyPosition";
            @__ctrl.DataField = "IsKeyPosition";
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside each row's template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 7213, 38, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
                                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// The per-row list items use the same pairs as cbo_All, No "0" and Yes "1". New ListItem
        /// objects are created for every row the template builds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control41() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "No";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control42() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Yes";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds No and then Yes, so each row's dropdown starts at index 0, No.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds one row's cbo_KeyPos dropdown. It is stored in no page field: each data row gets
        /// its own instance with the same ID, made unique in the HTML by the row's naming
        /// container. Code can reach it only through the row, for example
        /// row.FindControl("cbo_KeyPos").
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control39() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbo_KeyPos";
            this.@__BuildControl__control40(@__ctrl.Items);

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 7251, 289, false};
__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 7540, 34, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
                                ";
            return @__ctrl;
        }

        /// <summary>
        /// The template method the grid calls once per data row, passing that row's cell container.
        /// It adds whitespace, the dropdown and whitespace, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control38();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// A template column headed IsKeyPosition?. CompiledBindableTemplateBuilder wraps control37
        /// with a null extract method, so the column has no two-way bindings and the dropdown's
        /// selection is never pushed into the data source by the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control36() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control37), null);
            @__ctrl.HeaderText = "IsKeyPosition?";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the nine columns in display order, which is also the cell order in each
        /// GridViewRow: 0 Edit, 1 DesigId, 2 DesigName, 3 MakerCode, 4 Checker, 5 CheckerCode, 6
        /// DesigFlagVal, 7 IsKeyPosition, 8 the cbo_KeyPos template. Inserting or moving a column
        /// shifts every index after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.CommandField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.TemplateField @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl9);
        }
        
        /// <summary>
        /// Footer colors. ShowFooter is not set, so it keeps its default of false and this style
        /// shows only if code turns the footer on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        /// <summary>
        /// Every data row gets the CSS class tablerow. No AlternatingRowStyle is set, so all rows
        /// share this one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Merged over RowStyle for the row picked with the Edit select button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager row styling. PageSize is not set and so stays at 10; the pager appears only when
        /// the data holds more than one page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Header row: class SpineTDLight, 25px high, bold text in white.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Binds through DataSourceID to SqlDataSource1 and shows only the nine declared columns,
        /// because AutoGenerateColumns is false. The grid finds the data source by ID when it
        /// data-binds, after the whole tree exists, so SqlDataSource1 can come later in the body
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();

            #line 103 "DesigKeyPos.aspx"
            this.GridView1 = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            // With a data source control bound through DataSourceID, the grid pages through the
            // rows on its own, 10 at a time by default.
            @__ctrl.AllowPaging = true;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // The grid keeps each row's DesigId in view state, so on postback
            // DataKeys[rowIndex].Value gives it even when the rows are not bound again.
            @__ctrl.DataKeyNames = new string[] {
                    "DesigId"};
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(740D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoGenerateColumns = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid;\r\n                        border-bottom: silver 1px solid;");
            this.@__BuildControl__control27(@__ctrl.Columns);
            this.@__BuildControl__control44(@__ctrl.FooterStyle);
            this.@__BuildControl__control45(@__ctrl.RowStyle);
            this.@__BuildControl__control46(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control47(@__ctrl.PagerStyle);
            this.@__BuildControl__control48(@__ctrl.HeaderStyle);
            // PageIndexChanging fires before NewPageIndex is applied, and its handler may cancel
            // it. RowDataBound runs for the header and footer as well as for each data row, so
            // handlers check e.Row.RowType; DataBound runs once after all rows are bound.
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 5373, 2770, false};
__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the grid's cell with a rule, ends its row, and opens the row for btnSave.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 8143, 132, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
                    <hr />
                </td>
            </tr>
            <tr>
                <td>
                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Click calls btnSave_Click after postback data is loaded, which includes each row's
        /// cbo_KeyPos selection when the grid rows were recreated from view state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();

            #line 149 "DesigKeyPos.aspx"
            this.btnSave = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 8275, 96, false};
__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the save row and the outer 750px table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 8371, 70, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
                </td>
            </tr>
        </table>
        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Only the ID is set; no connection string or query is given here. The control renders no
        /// markup of its own, so its place among the literals decides only where it sits in the
        /// control tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();

            #line 158 "DesigKeyPos.aspx"
            this.SqlDataSource1 = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 8441, 74, false};
__PageInspector_SetTraceData(__pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the div opened by control4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;

object[] __pageInspectorParameters = new object[] {@__ctrl, null, 8515, 14, true};
__PageInspector_SetTraceData(__pageInspectorParameters);

            @__ctrl.Text = @"
    </div>
";
            return @__ctrl;
        }

        /// <summary>
        /// The master page runs this when it creates BodyContentPlaceHolder; it appends 25 children
        /// in order. The literals hold unbalanced HTML, each opening tags that later ones close, so
        /// moving, adding or dropping one call breaks the table structure even though each builder
        /// works alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Menu @__ctrl10;
            @__ctrl10 = this.@__BuildControlMenu1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.@__BuildControllblPosKey();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.DropDownList @__ctrl14;
            @__ctrl14 = this.@__BuildControlcbo_All();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Button @__ctrl16;
            @__ctrl16 = this.@__BuildControlbtnApplyAll();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl18;
            @__ctrl18 = this.@__BuildControltrFilt();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.GridView @__ctrl20;
            @__ctrl20 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Button @__ctrl22;
            @__ctrl22 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.SqlDataSource @__ctrl24;
            @__ctrl24 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl25);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(adm_desigkeypos_aspx @__ctrl) {

            #line 1 "DesigKeyPos.aspx"
            this.MasterPageFile = "~/MasterPg.master";

            #line default
            #line hidden
            // Always encrypts view state no matter what controls request, so the __VIEWSTATE field
            // holds encrypted data, including the grid's DataKeys and label texts.
            this.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Restores the browser's scroll position after each postback, including those caused
            // by cboFields and txtSearch.
            this.MaintainScrollPositionOnPostBack = true;

            #line 1 "DesigKeyPos.aspx"
            // Called before the content templates are registered, so any culture it sets is in
            // place when the controls are built.
            this.InitializeCulture();

            #line default
            #line hidden
            // Each key must match a ContentPlaceHolder ID in the master page; a key with no
            // matching placeholder makes ASP.NET throw when the master page is applied.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace may stand outside the content templates, and the master page
            // replaces the page's own children when it is applied.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
        }
        
        /// <summary>
        /// The order matters. base.FrameworkInitialize runs first, then the tree is built, then the
        /// shared dependency list is attached. That list exists because the constructor always runs
        /// before this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.adm_desigkeypos_aspx.@__fileDependencies);
            // With validation disabled for this page, posted values such as txtSearch text reach
            // the handlers without request validation. Any checks must be done in code.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// Returns a fixed value that identifies this page type. View state MAC checks include it,
        /// so a different value would reject view state posted from pages rendered with the old
        /// one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1862682170;
        }
        
        /// <summary>
        /// Forwards to Page.ProcessRequest, which runs the whole page life cycle:
        /// FrameworkInitialize, the events wired above, then rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
/// <summary>
/// A static initializer, so the lookup runs once when the type first initializes and every instance
/// shares its result. A null result makes every __PageInspector_SetTraceData call do nothing.
/// </summary>
private static System.Reflection.MethodInfo
          __PageInspector_SetTraceDataMethod = 
            __PageInspector_LoadHelper("SetTraceData");
    }
}
