/*
 * Builds one section of the goal-definition page's control tree at run time. Each private builder
 * creates one control, stores it in the page field of the same ID, sets the properties written in
 * PMS_GoalDef.aspx, adds its children through IParserAccessor.AddParsedSubObject and returns it.
 * View1 holds TabContainer1. TabContainer1 holds tabPanelGObj, whose content template
 * __BuildControl__control57 adds the goals/objectives controls, including pnlGOF. The rest are the
 * goal entry form's controls: category list, print order, goal text, rating box, their "groupSave"
 * validators, and a modal popup over the goal library. The order of AddParsedSubObject calls is
 * the render order, so literal HTML fragments must stay between the controls they wrap.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// pms_goaldef_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class pms_goaldef_aspx : global::GoalDef, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds pnlGOF, a 400px-high panel with automatic scroll bars, and adds three children:
        /// __control76, GridView1, then __control94. The #line directives attribute each statement
        /// to a line of PMS_GoalDef.aspx, so debugger steps and errors point at the markup.
        /// DebuggerNonUserCode makes the debugger step over these builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlGOF() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
        #line 1 "..\..\PMS_GoalDef.aspx"
            // Storing the instance in the page field before setting any property is what lets the
            // GoalDef code reach pnlGOF by name in its event handlers.
            this.pnlGOF = __ctrl;
            __ctrl.TemplateControl = this;

        #line default
        #line hidden
            // The stylesheet-theme skin is applied before the markup values below, so Height,
            // ScrollBars and ID set afterwards override any skin value for the same property.
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line 251 "..\..\PMS_GoalDef.aspx"
            // Unit.Parse("400px") yields a pixel Unit of 400; a string without a valid unit suffix
            // would throw here when the page is built.
            __ctrl.Height = System.Web.UI.WebControls.Unit.Parse("400px");
            
            #line default
            #line hidden
            
            #line 251 "..\..\PMS_GoalDef.aspx"
            __ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            
            #line default
            #line hidden
            __ctrl.ID = "pnlGOF";
            // Set as a raw attribute, this inline style is rendered as written next to the styles
            // produced from Height and ScrollBars, fixing the width at 1118px and letting wide
            // grid content scroll sideways.
            __ctrl.Attributes["Style"] = "width: 1118px; overflow-x: auto;";
            // For a Panel, AddParsedSubObject appends each child to Controls, so the three calls
            // below decide the order in which they render.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
#line 249 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control76());

#line default
#line hidden

#line 252 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControlGridView1());

#line default
#line hidden

#line 272 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control94());

#line default
#line hidden
            #line 251 "..\..\PMS_GoalDef.aspx"
            // The final flag is false for every server control in this class and true for every
            // literal; the other values are passed as they stand.
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 39172, 4242, false });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Literal that holds only a newline and indentation; LiteralControl text is written out
        /// verbatim, so this whitespace appears in the rendered HTML between pnlGOF and
        /// SqlDataSource1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control95() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
        #line 273 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "\r\n                                                            ";
        #line default
        #line hidden
            #line 278 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 43414, 62, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource1 with only its ID; no connection string, select command or
        /// parameters are set in this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();
        #line 1 "..\..\PMS_GoalDef.aspx"
            this.SqlDataSource1 = __ctrl;
            __ctrl.TemplateControl = this;

        #line default
        #line hidden
            __ctrl.ID = "SqlDataSource1";
            #line 278 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 43476, 74, false });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal rendered after SqlDataSource1 as the last child of the Goals /
        /// Objectives template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control96() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
        #line 279 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "\r\n                                                        ";
        #line default
        #line hidden
            #line 281 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 43550, 58, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the Goals / Objectives tab with content. The method takes the container it must
        /// fill, and the tab panel calls it through its ContentTemplate, not directly. Children are
        /// appended in the order shown: goal type list, total weightage labels, Menu2, the
        /// add-default and goal-library buttons, period and employee pickers, message labels, and
        /// finally pnlGOF, SqlDataSource1 and the literals around them. Each call also reassigns
        /// the matching page field, so the fields point at the controls of the last instantiation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control57(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 21 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control58());

            
            #line default
            #line hidden
            
            #line 39 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControlLabel5());

            
            #line default
            #line hidden
            
            #line 39 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControldpGoalType2());

            
            #line default
            #line hidden
            
            #line 40 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control59());

            
            #line default
            #line hidden
            
            #line 41 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControllblGOFTotWtgDisp());

            
            #line default
            #line hidden
            
            #line 41 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControllblTotalWtgGOF());

            
            #line default
            #line hidden
            
            #line 43 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control60());

            
            #line default
            #line hidden
            
            #line 43 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControlMenu2());

            
            #line default
            #line hidden
            
            #line 46 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control66());

            
            #line default
            #line hidden
            
            #line 48 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControlbtnAddDefault2());

            
            #line default
            #line hidden
            
            #line 49 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control67());

            
            #line default
            #line hidden
            
            #line 49 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControlbtnGoalLibrary());

            
            #line default
            #line hidden
            
            #line 52 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control68());

            
            #line default
            #line hidden
            
            #line 66 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControllblPeriod());

            
            #line default
            #line hidden
            
            #line 66 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control69());

            
            #line default
            #line hidden
            
            #line 66 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControllPeriod());

            
            #line default
            #line hidden
            
            #line 66 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control70());

            
            #line default
            #line hidden
            
            #line 66 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControlimgPeriod());

            
            #line default
            #line hidden
            
            #line 67 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControllblAutoSlfApprMsg());

            
            #line default
            #line hidden
            
            #line 68 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control71());

            
            #line default
            #line hidden
            
            #line 69 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControllblEmp());

            
            #line default
            #line hidden
            
            #line 71 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control72());

            
            #line default
            #line hidden
            
            #line 71 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControllEmp());

            
            #line default
            #line hidden
            
            #line 71 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control73());

            
            #line default
            #line hidden
            
            #line 71 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControlimgEmp());

            
            #line default
            #line hidden
            
            #line 72 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control74());

            
            #line default
            #line hidden
            
            #line 72 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControllblMsgGOF());

            
            #line default
            #line hidden
            
            #line 73 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control75());

            
            #line default
            #line hidden
            
            #line 279 "..\..\PMS_GoalDef.aspx"
            // pnlGOF is added after the period, employee and message controls, so the scrolling
            // grid area renders below them inside the tab.
            __parser.AddParsedSubObject(this.__BuildControlpnlGOF());

            
            #line default
            #line hidden
            
            #line 279 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control95());

            
            #line default
            #line hidden
            
            #line 279 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControlSqlDataSource1());

            
            #line default
            #line hidden
            
            #line 279 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control96());

            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the "Goals / Objectives" tab. The tab's content is not built here; a
        /// CompiledTemplateBuilder wraps __BuildControl__control57, and the template is
        /// instantiated into the panel later. Controls inside the tab therefore exist only once
        /// that instantiation has run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControltabPanelGObj() {
            AjaxControlToolkit.TabPanel __ctrl;
            __ctrl = new AjaxControlToolkit.TabPanel();
        #line 1 "..\..\PMS_GoalDef.aspx"
            this.tabPanelGObj = __ctrl;

        #line default
        #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            // The delegate lets the template builder call __BuildControl__control57 with whatever
            // container it is instantiated in; changing that method's signature would break this
            // binding.
            System.Web.UI.ITemplate __template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control57));
            __ctrl.ContentTemplate = __template;
            __ctrl.ID = "tabPanelGObj";
            
            #line 16 "..\..\PMS_GoalDef.aspx"
            __ctrl.HeaderText = "Goals / Objectives";
            
            #line default
            #line hidden
            #line 279 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 27420, 16275, false });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal appended as TabContainer1's last child, after tabPanelGObj.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control97() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
        #line 282 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "\r\n                                                ";
        #line default
        #line hidden
            #line 284 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 43695, 50, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds TabContainer1, full width with AutoPostBack on and the tab at index 0 active on
        /// first render. Its children are added in the order __control19, tabPanelKsaKra,
        /// __control56, tabPanelGObj, __control97. Because tabPanelKsaKra comes before
        /// tabPanelGObj, reordering these calls changes which tab an index such as ActiveTabIndex
        /// refers to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabContainer __BuildControlTabContainer1() {
            AjaxControlToolkit.TabContainer __ctrl;
            __ctrl = new AjaxControlToolkit.TabContainer();
        #line 1 "..\..\PMS_GoalDef.aspx"
            this.TabContainer1 = __ctrl;

        #line default
        #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "TabContainer1";
            
            #line 20 "..\..\PMS_GoalDef.aspx"
            // Index 0 selects the first tab panel added below, tabPanelKsaKra; this value only
            // sets the starting tab, and later tab changes come back through postbacks.
            __ctrl.ActiveTabIndex = 0;
            
            #line default
            #line hidden
            
            #line 20 "..\..\PMS_GoalDef.aspx"
            // With AutoPostBack true, switching tabs in the browser posts the page back, so server
            // code can react to the newly active tab.
            __ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 20 "..\..\PMS_GoalDef.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("100%");
            
            #line default
            #line hidden

        #line default
        #line hidden
            // Literal and tab-panel children alike go through AddParsedSubObject, in the order
            // listed below.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control19());
            __parser.AddParsedSubObject(this.__BuildControltabPanelKsaKra());
            __parser.AddParsedSubObject(this.__BuildControl__control56());
            __parser.AddParsedSubObject(this.__BuildControltabPanelGObj());
            __parser.AddParsedSubObject(this.__BuildControl__control97());
            #line 284 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 15024, 28740, false });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Raw closing tags for a cell, a row and a table, written after TabContainer1 inside
        /// View1; as plain text they are not checked, so moving this literal in View1's child list
        /// would break the HTML nesting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control98() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
        #line 285 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ";
        #line default
        #line hidden
            #line 290 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 43764, 178, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds View1, which holds the category heading (Label1, lCategory), the lnkImport link,
        /// lblMsg, TabContainer1 and the closing HTML literal, appended in that order. As a View it
        /// renders only while it is the active view of its MultiView, so none of these children
        /// show otherwise.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlView1() {
            System.Web.UI.WebControls.View __ctrl;
            __ctrl = new System.Web.UI.WebControls.View();
        #line 1 "..\..\PMS_GoalDef.aspx"
            this.View1 = __ctrl;

        #line default
        #line hidden
            __ctrl.ID = "View1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
#line 12 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control14());

#line default
#line hidden

#line 13 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControlLabel1());

#line default
#line hidden

#line 13 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control15());

#line default
#line hidden

#line 13 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControllCategory());

#line default
#line hidden

#line 13 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control16());

#line default
#line hidden

#line 13 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControllnkImport());

#line default
#line hidden

#line 13 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control17());

#line default
#line hidden

#line 14 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControllblMsg());

#line default
#line hidden

#line 15 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control18());

#line default
#line hidden

#line 16 "..\..\PMS_GoalDef.aspx"
            // TabContainer1 comes after lblMsg, so the message label renders above the tabs.
            __parser.AddParsedSubObject(this.__BuildControlTabContainer1());

#line default
#line hidden

#line 291 "..\..\PMS_GoalDef.aspx"
            __parser.AddParsedSubObject(this.__BuildControl__control98());

#line default
#line hidden
            #line 290 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 11959, 31994, false });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that begins the goal entry form's markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control99() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
        #line 292 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "\r\n                                ";
        #line default
        #line hidden
            #line 294 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 43953, 34, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Opens an 800px-wide table whose first row starts with the "Goal Category *" caption,
        /// followed by a two-column cell that drpGoalCategory fills next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control100() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
        #line 295 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "\r\n                                    <table width=\"800px\">\r\n                                        <tr>\r\n                                            <td class=\"style4\">Goal Category *\r\n                                            </td>\r\n                                            <td colspan=\"2\" style=\"height: 20px; font-weight: bold; color: #0f2280;\">\r\n                                                ";
        #line default
        #line hidden
            #line 305 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 44023, 405, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds drpGoalCategory with only skin and ID; no items, data source or AutoPostBack are
        /// set here, so the list is empty until other code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpGoalCategory() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
        #line 1 "..\..\PMS_GoalDef.aspx"
            this.drpGoalCategory = __ctrl;

        #line default
        #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "drpGoalCategory";
            #line 306 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 44428, 123, false });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the category cell and opens the "Print Order *" caption and value cells;
        /// txtGoalPrintOrder renders right after this text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control101() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
        #line 307 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "\r\n                                            </td>\r\n                                            <td>Print Order *\r\n                                            </td>\r\n                                            <td style=\"height: 20px; font-weight: bold; color: #0f2280;\">\r\n                                                ";
        #line default
        #line hidden
            #line 312 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 44551, 322, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtGoalPrintOrder, a right-aligned 85px box. RequiredFieldValidator5 and
        /// CompareValidator4 both name it by its ID string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtGoalPrintOrder() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
        #line 1 "..\..\PMS_GoalDef.aspx"
            this.txtGoalPrintOrder = __ctrl;

        #line default
        #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtGoalPrintOrder";
            
            #line 313 "..\..\PMS_GoalDef.aspx"
            __ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 313 "..\..\PMS_GoalDef.aspx"
            // MaxLength 5 is enforced by the browser on this single-line box, so at most five
            // digits can be typed, i.e. up to 99999; the server does not enforce it.
            __ctrl.MaxLength = 5;
            
            #line default
            #line hidden
            __ctrl.Attributes["Style"] = "text-align: right";
            
            #line 313 "..\..\PMS_GoalDef.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("85px");
            
            #line default
            #line hidden
            #line 314 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 44873, 189, false });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between txtGoalPrintOrder and its first validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control102() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
        #line 315 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "\r\n                                                ";
        #line default
        #line hidden
            #line 317 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 45062, 50, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// The "*" becomes RequiredFieldValidator5's inline text. It is shown next to the box when
        /// validation fails, while ErrorMessage is the text a validation summary shows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control103() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
        #line 318 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "*";
        #line default
        #line hidden
            #line 318 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 45445, 1, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds RequiredFieldValidator5 for txtGoalPrintOrder. The value is trimmed before it is
        /// checked, so an empty or all-space entry fails with "* Print order can not be empty.".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator5() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
        #line 1 "..\..\PMS_GoalDef.aspx"
            this.RequiredFieldValidator5 = __ctrl;

        #line default
        #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "RequiredFieldValidator5";
            
            #line 318 "..\..\PMS_GoalDef.aspx"
            // ControlToValidate is resolved by ID at run time, so renaming txtGoalPrintOrder
            // without changing this string makes the validator throw when the page is validated or
            // rendered.
            __ctrl.ControlToValidate = "txtGoalPrintOrder";
            
            #line default
            #line hidden
            
            #line 318 "..\..\PMS_GoalDef.aspx"
            __ctrl.ErrorMessage = "* Print order can not be empty.";
            
            #line default
            #line hidden
            
            #line 318 "..\..\PMS_GoalDef.aspx"
            __ctrl.ToolTip = "* Print order can not be empty.";
            
            #line default
            #line hidden
            
            #line 318 "..\..\PMS_GoalDef.aspx"
            // Only a button or control that posts back with ValidationGroup "groupSave" triggers
            // this check; a postback from another group, such as a tab switch, skips it.
            __ctrl.ValidationGroup = "groupSave";

        #line default
        #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control103());
            #line 318 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 45112, 363, false });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the two print-order validators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
        #line 319 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "\r\n                                                ";
        #line default
        #line hidden
            #line 321 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 45475, 50, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Inline "*" text for CompareValidator4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
        #line 322 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "*";
        #line default
        #line hidden
            #line 322 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 46002, 1, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds CompareValidator4, which requires the print order to parse as an integer greater
        /// than 0. Worked cases: "3" passes; "0" and "-2" fail the GreaterThan test; "1.5" and
        /// "abc" fail the Integer type check. An empty box passes this validator, because compare
        /// validators skip empty input, which is why RequiredFieldValidator5 is paired with it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator4() {
            System.Web.UI.WebControls.CompareValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.CompareValidator();
        #line 1 "..\..\PMS_GoalDef.aspx"
            this.CompareValidator4 = __ctrl;

        #line default
        #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CompareValidator4";
            
            #line 322 "..\..\PMS_GoalDef.aspx"
            __ctrl.ControlToValidate = "txtGoalPrintOrder";
            
            #line default
            #line hidden
            
            #line 322 "..\..\PMS_GoalDef.aspx"
            __ctrl.ErrorMessage = "* Print order should be numeric and greater than zero.";
            
            #line default
            #line hidden
            
            #line 322 "..\..\PMS_GoalDef.aspx"
            __ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThan;
            
            #line default
            #line hidden
            
            #line 322 "..\..\PMS_GoalDef.aspx"
            __ctrl.ToolTip = "* Print order should be numeric and greater than zero.";
            
            #line default
            #line hidden
            
            #line 322 "..\..\PMS_GoalDef.aspx"
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            
            #line default
            #line hidden
            
            #line 322 "..\..\PMS_GoalDef.aspx"
            __ctrl.ValidationGroup = "groupSave";
            
            #line default
            #line hidden
            
            #line 322 "..\..\PMS_GoalDef.aspx"
            // ValueToCompare is a string and is converted with the Integer type above before the
            // GreaterThan comparison.
            __ctrl.ValueToCompare = "0";

        #line default
        #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control105());
            #line 322 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 45525, 501, false });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the category and print-order row and opens a new row with an empty caption cell
        /// and a four-column cell for the goal library link and popup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control106() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
        #line 323 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td></td>\r\n                                            <td colspan=\"4\">\r\n                                                ";
        #line default
        #line hidden
            #line 332 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 46026, 311, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lnkSelectGoal, labelled "Select Goal From Library".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkSelectGoal() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
        #line 1 "..\..\PMS_GoalDef.aspx"
            this.lnkSelectGoal = __ctrl;

        #line default
        #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lnkSelectGoal";
            
            #line 333 "..\..\PMS_GoalDef.aspx"
            __ctrl.CssClass = "navigateLinkBtn";
            
            #line default
            #line hidden
            
            #line 333 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "Select Goal From Library";
            
            #line default
            #line hidden
            
            #line 333 "..\..\PMS_GoalDef.aspx"
            // The Click handler is attached here, so lnkSelectGoal_Click runs on the postback this
            // link causes.
            __ctrl.Click += new System.EventHandler(this.lnkSelectGoal_Click);

        #line default
        #line hidden
            #line 334 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 46337, 209, false });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before the hidden popup target button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control107() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
        #line 335 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "\r\n                                                ";
        #line default
        #line hidden
            #line 337 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 46546, 50, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hiddenTargetControlForModalPopup, the button named as ModalPopupExtender1's
        /// TargetControlID. The inline display: none keeps it on the page but invisible, so users
        /// cannot click it to open the popup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlhiddenTargetControlForModalPopup() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
        #line 1 "..\..\PMS_GoalDef.aspx"
            this.hiddenTargetControlForModalPopup = __ctrl;

        #line default
        #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "hiddenTargetControlForModalPopup";
            __ctrl.Attributes["Style"] = "display: none";
            #line 338 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 46596, 89, false });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the hidden button and ModalPopupExtender1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control108() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
        #line 339 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "\r\n                                                ";
        #line default
        #line hidden
            #line 341 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 46685, 50, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds ModalPopupExtender1, which shows pnlGoalLibrary as a modal dialog over a page
        /// dimmed with the modalBackground class. Both TargetControlID and PopupControlID are plain
        /// ID strings resolved at run time, so renaming either control means updating these values
        /// as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlModalPopupExtender1() {
            AjaxControlToolkit.ModalPopupExtender __ctrl;
            __ctrl = new AjaxControlToolkit.ModalPopupExtender();
        #line 1 "..\..\PMS_GoalDef.aspx"
            this.ModalPopupExtender1 = __ctrl;

        #line default
        #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ModalPopupExtender1";
            // An empty DynamicServicePath and Enabled true are set before the markup-specific
            // properties; no dynamic content service is configured in this method.
            __ctrl.DynamicServicePath = "";
            __ctrl.Enabled = true;
            
            #line 342 "..\..\PMS_GoalDef.aspx"
            __ctrl.TargetControlID = "hiddenTargetControlForModalPopup";
            
            #line default
            #line hidden
            
            #line 342 "..\..\PMS_GoalDef.aspx"
            __ctrl.BackgroundCssClass = "modalBackground";
            
            #line default
            #line hidden
            
            #line 342 "..\..\PMS_GoalDef.aspx"
            __ctrl.PopupControlID = "pnlGoalLibrary";
            
            #line default
            #line hidden
            #line 343 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 46735, 402, false });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the library-link row and opens the caption cell of the goal text row, which
        /// Label3 fills.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
        #line 344 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"style4\">\r\n                                                ";
        #line default
        #line hidden
            #line 353 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 47137, 259, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Label3, the "Goal *" caption for txtAlias; the asterisk is only display text and
        /// does no validation itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
        #line 1 "..\..\PMS_GoalDef.aspx"
            this.Label3 = __ctrl;

        #line default
        #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label3";
            
            #line 354 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "Goal *";
            
            #line default
            #line hidden
            #line 355 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 47396, 64, false });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens a bold four-column cell for the goal text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control110() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
        #line 356 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "\r\n                                            </td>\r\n                                            <td colspan=\"4\" style=\"height: 20px; font-weight: bold; color: #0f2280;\">\r\n                                                ";
        #line default
        #line hidden
            #line 360 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 47460, 220, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtAlias as a 465px multi-line box of 5 visible rows. Unlike txtGoalPrintOrder,
        /// no MaxLength is set here, so the length of the goal text is not limited in this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAlias() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
        #line 1 "..\..\PMS_GoalDef.aspx"
            this.txtAlias = __ctrl;

        #line default
        #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtAlias";
            
            #line 361 "..\..\PMS_GoalDef.aspx"
            __ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 361 "..\..\PMS_GoalDef.aspx"
            __ctrl.Rows = 5;
            
            #line default
            #line hidden
            
            #line 361 "..\..\PMS_GoalDef.aspx"
            // MultiLine mode renders a textarea, and Rows sets its visible height rather than a
            // limit on lines.
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            
            #line 361 "..\..\PMS_GoalDef.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("465px");
            
            #line default
            #line hidden
            #line 362 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 47680, 171, false });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between txtAlias and RequiredFieldValidator2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control111() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
        #line 363 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "\r\n                                                ";
        #line default
        #line hidden
            #line 365 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 47851, 50, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Inline "*" text for RequiredFieldValidator2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control112() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
        #line 366 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "*";
        #line default
        #line hidden
            #line 366 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 48158, 1, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds RequiredFieldValidator2 for txtAlias, in the same "groupSave" group as the
        /// print-order checks, so a single save postback validates the goal text and the print
        /// order together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator2() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
        #line 1 "..\..\PMS_GoalDef.aspx"
            this.RequiredFieldValidator2 = __ctrl;

        #line default
        #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "RequiredFieldValidator2";
            
            #line 366 "..\..\PMS_GoalDef.aspx"
            __ctrl.ControlToValidate = "txtAlias";
            
            #line default
            #line hidden
            
            #line 366 "..\..\PMS_GoalDef.aspx"
            __ctrl.ErrorMessage = "* Goal can not be empty.";
            
            #line default
            #line hidden
            
            #line 366 "..\..\PMS_GoalDef.aspx"
            __ctrl.ToolTip = "* Goal can not be empty.";
            
            #line default
            #line hidden
            
            #line 366 "..\..\PMS_GoalDef.aspx"
            __ctrl.ValidationGroup = "groupSave";

        #line default
        #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control112());
            #line 367 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 47901, 287, false });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the goal text row and opens a top-aligned caption cell for the rating row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control113() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
        #line 368 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"vertical-align: top; text-align: left\" class=\"style4\">\r\n                                                ";
        #line default
        #line hidden
            #line 374 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 48188, 305, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Label8, the "Rating *" caption for txtWtg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel8() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
        #line 1 "..\..\PMS_GoalDef.aspx"
            this.Label8 = __ctrl;

        #line default
        #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label8";
            
            #line 375 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "Rating *";
            
            #line default
            #line hidden
            #line 376 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 48493, 66, false });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens a top-aligned value cell for txtWtg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control114() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
        #line 377 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "\r\n                                            </td>\r\n                                            <td style=\"vertical-align: top\">\r\n                                                ";
        #line default
        #line hidden
            #line 381 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 48559, 179, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtWtg, a right-aligned 85px box allowing up to 100 characters. Only
        /// RequiredFieldValidator1 checks it here, so any non-empty text passes and no numeric or
        /// range test is applied in this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWtg() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
        #line 1 "..\..\PMS_GoalDef.aspx"
            this.txtWtg = __ctrl;

        #line default
        #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line 383 "..\..\PMS_GoalDef.aspx"
            __ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            __ctrl.ID = "txtWtg";
            
            #line 383 "..\..\PMS_GoalDef.aspx"
            __ctrl.MaxLength = 100;
            
            #line default
            #line hidden
            __ctrl.Attributes["Style"] = "text-align: right";
            
            #line 383 "..\..\PMS_GoalDef.aspx"
            // A text box's ValidationGroup only matters when the box itself posts back, which
            // needs AutoPostBack; that is not set here, so this value has no effect on its own.
            __ctrl.ValidationGroup = "groupSave";
            
            #line default
            #line hidden
            
            #line 383 "..\..\PMS_GoalDef.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("85px");
            
            #line default
            #line hidden
            #line 384 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 48738, 208, false });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between txtWtg and RequiredFieldValidator1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control115() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
        #line 385 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "\r\n                                                ";
        #line default
        #line hidden
            #line 387 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 48946, 50, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Inline "*" text for RequiredFieldValidator1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control116() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
        #line 388 "..\..\PMS_GoalDef.aspx"
            __ctrl.Text = "*";
        #line default
        #line hidden
            #line 388 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 49314, 1, true });
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds RequiredFieldValidator1 for txtWtg in group "groupSave". The value is trimmed
        /// before checking, so blank or all-space input fails with "* Weightage can not be empty.";
        /// the validator is tied to the box only through the "txtWtg" ID string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
        #line 1 "..\..\PMS_GoalDef.aspx"
            this.RequiredFieldValidator1 = __ctrl;

        #line default
        #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "RequiredFieldValidator1";
            
            #line 388 "..\..\PMS_GoalDef.aspx"
            __ctrl.ControlToValidate = "txtWtg";
            
            #line default
            #line hidden
            
            #line 388 "..\..\PMS_GoalDef.aspx"
            __ctrl.ErrorMessage = "* Weightage can not be empty.";
            
            #line default
            #line hidden
            
            #line 388 "..\..\PMS_GoalDef.aspx"
            __ctrl.ToolTip = "* Weightage can not be empty.";
            
            #line default
            #line hidden
            
            #line 388 "..\..\PMS_GoalDef.aspx"
            __ctrl.ValidationGroup = "groupSave";

        #line default
        #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control116());
            #line 389 "..\..\PMS_GoalDef.aspx"
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 48996, 348, false });
            
            #line default
            #line hidden
            return __ctrl;
        }
    }
}

#pragma warning restore 1591
