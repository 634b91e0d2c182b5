namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class pms_goaldefnew_aspx : global::PMS_GoalDefNew, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Controls.Add(this.__BuildControl__control28());
            @__ctrl.Controls.Add(this.__BuildControllblPrintOrder());
            @__ctrl.Controls.Add(this.__BuildControl__control29());
            @__ctrl.Controls.Add(this.__BuildControlddlPrintOrder());
            @__ctrl.Controls.Add(this.__BuildControl__control33());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6485, 816, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                    ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7355, 54, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkEmpCategory() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkEmpCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkEmpCategory";
            @__ctrl.Text = "Show data as per PMS category";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7409, 89, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7498, 50, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Controls.Add(this.__BuildControl__control35());
            @__ctrl.Controls.Add(this.__BuildControlchkEmpCategory());
            @__ctrl.Controls.Add(this.__BuildControl__control36());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7351, 202, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control27();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control34();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltdPrintOrder() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.tdPrintOrder = @__ctrl;
            @__ctrl.ID = "tdPrintOrder";
            @__ctrl.Visible = true;
            this.__BuildControl__control26(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6383, 1221, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "                                           \r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"padTop20\">\r\n                                        <table>\r\n                                            <tr>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"padTop20 tdNoLeft\">\r\n                                        ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7604, 702, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td class=\"tdNoRight\">\r\n                                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 8480, 273, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control44() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/add.gif";
            @__ctrl.Text = " Add New";
            @__ctrl.ToolTip = "Add New";
            @__ctrl.Value = "Add New";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control45() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/Del2.png";
            @__ctrl.Text = " Delete";
            @__ctrl.ToolTip = " Delete";
            @__ctrl.Value = "Delete";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control43(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control44();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.MenuItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control45();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItemStyle __BuildControl__control47() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            @__ctrl.Font.Underline = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control46(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl1;
            @__ctrl1 = this.__BuildControl__control47();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Menu __BuildControlMenu1() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Menu1";
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control43(@__ctrl.Items);
            this.__BuildControl__control46(@__ctrl.LevelMenuItemStyles);
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 8753, 1132, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                            </td>\r\n                                                            <td class=\"tdNoLeft\" id=\"tdUtility\">\r\n                                                                <ul id=\"ddlOptions\">\r\n                                                                    <li class=\"dropdown\">\r\n                                                                        <a href=\"#\" class=\"custCommonBtn dropdown-toggle cddlBtn\" data-toggle=\"dropdown\"><i class=\"fas fa-cog cCog\"></i>Utility <b class=\"caret\"></b></a>\r\n                                                                        <ul class=\"dropdown-menu\">\r\n                                                                            <li>\r\n                                                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9885, 825, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCopyWeightage() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCopyWeightage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCopyWeightage";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "background-color: transparent !important; color: #26282a !important;");
            @__ctrl.Text = "Copy Weightage";
            @__ctrl.Click += new System.EventHandler(this.btnCopyWeightage_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10710, 183, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                                            </li>\r\n                                                                            <li>\r\n                                                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10893, 247, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnGoalLibrary() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnGoalLibrary = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnGoalLibrary";
            @__ctrl.Text = "Goal Library";
            @__ctrl.CssClass = "mnuBtnOther1 cUtil";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "background: transparent !important; color: #26282a  !important");
            @__ctrl.Click += new System.EventHandler(this.btnGoalLibrary_Click);
            @__ctrl.Visible = false;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11140, 387, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                                            </li>\r\n                                                                            <li>\r\n                                                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11527, 247, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnImport() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnImport";
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "background-color: transparent !important; color: #26282a !important;");
            @__ctrl.Text = "Import";
            @__ctrl.Click += new System.EventHandler(this.btnImport_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11774, 177, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                                            </li>\r\n                                                                        </ul>\r\n                                                                    </li>\r\n                                                                </ul>\r\n                                                            </td>\r\n\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11951, 552, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control41() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdNoLeft");
            @__ctrl.Controls.Add(this.__BuildControl__control42());
            @__ctrl.Controls.Add(this.__BuildControlMenu1());
            @__ctrl.Controls.Add(this.__BuildControl__control48());
            @__ctrl.Controls.Add(this.__BuildControlbtnCopyWeightage());
            @__ctrl.Controls.Add(this.__BuildControl__control49());
            @__ctrl.Controls.Add(this.__BuildControlbtnGoalLibrary());
            @__ctrl.Controls.Add(this.__BuildControl__control50());
            @__ctrl.Controls.Add(this.__BuildControlbtnImport());
            @__ctrl.Controls.Add(this.__BuildControl__control51());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 8459, 4049, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control52() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 12558, 9, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control41();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control52();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control40(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 8405, 4213, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control38(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control39();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltrMenu() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.trMenu = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "full-width");
            @__ctrl.ID = "trMenu";
            this.__BuildControl__control38(@__ctrl.Rows);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 8306, 4362, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                </tr>\r\n\r\n                                <tr>\r\n                                    <td class=\"padTop20\">\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td colspan=\"2\">\r\n                                                    ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 12668, 400, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgGOF() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgGOF = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsgGOF";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 1000px");
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(153)));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13068, 113, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                    ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13181, 54, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgNoDetails() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgNoDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsgNoDetails";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 1000px");
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(153)));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13235, 119, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n\r\n                                        ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13354, 200, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13742, 255, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblValue1Caption() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblValue1Caption = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblValue1Caption";
            @__ctrl.CssClass = "cWtgCaption";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13997, 83, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 14080, 199, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblValue1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblValue1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblValue1";
            @__ctrl.CssClass = "cWgtValue";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 14279, 74, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 14353, 242, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control59() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Controls.Add(this.__BuildControl__control60());
            @__ctrl.Controls.Add(this.__BuildControllblValue1Caption());
            @__ctrl.Controls.Add(this.__BuildControl__control61());
            @__ctrl.Controls.Add(this.__BuildControllblValue1());
            @__ctrl.Controls.Add(this.__BuildControl__control62());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13738, 862, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 14711, 255, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblValue2Caption() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblValue2Caption = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "cWtgCaption";
            @__ctrl.ID = "lblValue2Caption";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 14966, 73, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15039, 199, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblValue2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblValue2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblValue2";
            @__ctrl.CssClass = "cWgtValue";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15238, 74, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15312, 242, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdGoalWtg() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdGoalWtg = @__ctrl;
            @__ctrl.ID = "tdGoalWtg";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: center");
            @__ctrl.Controls.Add(this.__BuildControl__control63());
            @__ctrl.Controls.Add(this.__BuildControllblValue2Caption());
            @__ctrl.Controls.Add(this.__BuildControl__control64());
            @__ctrl.Controls.Add(this.__BuildControllblValue2());
            @__ctrl.Controls.Add(this.__BuildControl__control65());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 14650, 909, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                    <table class=\"pull-right\">\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15675, 274, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblValue3Caption() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblValue3Caption = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "cWtgCaption";
            @__ctrl.ID = "lblValue3Caption";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15949, 73, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16022, 199, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblValue3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblValue3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblValue3";
            @__ctrl.CssClass = "cWgtValue";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16221, 74, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16295, 242, true });
            return @__ctrl;
        }
    }
}
