namespace ASP {
    
    
    /// <summary>
    /// pms_pmsempreportcard_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class pms_pmsempreportcard_aspx : global::PMS_PMSEmpReportCard, global::System.Web.IHttpHandler {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr style=\"height: 20px\">\r\n                                                                <td>\r\n                                                                    <b>");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 52065, 368, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Label __BuildControllblDeptCaption() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.lblDeptCaption = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblDeptCaption";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "txtCaption");
			@__ctrl.Text = "Department :";
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 52433, 167, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control48() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("</b>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 52600, 215, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Label __BuildControllblDept() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.lblDept = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblDept";
			@__ctrl.CssClass = "text-uppercase";
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 52815, 77, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control49() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    <b>");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 52892, 214, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Label __BuildControllblCategoryCaption() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.lblCategoryCaption = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblCategoryCaption";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "txtCaption");
			@__ctrl.Text = "Category :";
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 53106, 169, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control50() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("</b>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 53275, 215, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Label __BuildControllblCategory() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.lblCategory = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblCategory";
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 53490, 56, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control51() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr style=\"height: 20px\">\r\n                                                                <td>\r\n                                                                    <b>");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 53546, 368, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Label __BuildControllblDesigCaption() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.lblDesigCaption = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblDesigCaption";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "txtCaption");
			@__ctrl.Text = "Designation :";
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 53914, 169, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control52() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("</b>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 54083, 215, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Label __BuildControllblDesignation() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.lblDesignation = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblDesignation";
			@__ctrl.CssClass = "text-uppercase";
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 54298, 154, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control53() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                   <b> ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 54452, 214, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Label __BuildControllblUnitCaption() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.lblUnitCaption = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblUnitCaption";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "txtCaption");
			@__ctrl.Text = "Unit :";
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 54666, 161, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control54() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("</b>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 54827, 215, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Label __BuildControllblUnit() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.lblUnit = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblUnit";
			@__ctrl.CssClass = "text-uppercase";
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 55042, 77, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control55() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr style=\"height: 20px\">\r\n                                                                <td>\r\n                                                                    <b>");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 55119, 368, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Label __BuildControlLabel21() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.Label21 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "Label21";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "txtCaption");
			@__ctrl.Text = "Joining Date :";
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 55487, 93, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control56() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("</b>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 55580, 215, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Label __BuildControllblJoiningDt() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.lblJoiningDt = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblJoiningDt";
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 55795, 57, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control57() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                  <b>  ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 55852, 214, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Label __BuildControlLabel22() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.Label22 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "Label22";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "txtCaption");
			@__ctrl.Text = "Confirmation Dt :";
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 56066, 96, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control58() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("</b>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 56162, 215, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Label __BuildControllblConfirm() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.lblConfirm = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblConfirm";
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 56377, 54, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control59() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr style=\"height: 20px\">\r\n                                                                <td>\r\n                                                                   <b> ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 56431, 368, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Label __BuildControlLabel1() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.Label1 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "Label1";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "txtCaption");
			@__ctrl.Text = "PMS Category :";
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 56799, 92, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control60() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("</b>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 56891, 215, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Label __BuildControllblPMSCategory() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.lblPMSCategory = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblPMSCategory";
			@__ctrl.CssClass = "text-uppercase";
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 57106, 85, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control61() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    <b>  ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 57191, 216, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Label __BuildControlLabel3() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.Label3 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "Label3";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "txtCaption");
			@__ctrl.Text = "Education Information :";
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 57407, 101, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control62() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("</b>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                     ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 57508, 216, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Label __BuildControllblQualification() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.lblQualification = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblQualification";
			@__ctrl.CssClass = "text-uppercase";
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 57724, 87, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control63() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr style=\"height: 20px\">\r\n                                                                <td>\r\n                                                                   <b> ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 57811, 368, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Label __BuildControlLabel4() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.Label4 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "Label4";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "txtCaption");
			@__ctrl.Text = "Date of last promotion :";
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 58179, 102, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control64() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("</b>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 58281, 215, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Label __BuildControllbllastpromotion() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.lbllastpromotion = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lbllastpromotion";
			@__ctrl.CssClass = "text-uppercase";
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 58496, 87, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control65() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    <b>  ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 58583, 216, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Label __BuildControlLabel6() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.Label6 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "Label6";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "txtCaption");
			@__ctrl.Text = "Recommendation for promotion :";
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 58799, 108, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control66() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("</b>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                     ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 58907, 216, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.WebControls.Label __BuildControllblRecforpromotion() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.lblRecforpromotion = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblRecforpromotion";
			@__ctrl.CssClass = "text-uppercase";
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 59123, 89, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control67() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                        </fieldset>\r\n                                                    </td>\r\n                                                </tr>\r\n                                                ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 59212, 437, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control68() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 60159, 50, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control71() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <fieldset>\r\n                                                            <legend style=\"text-align: left;\"><b>9 Box</b></legend>\r\n                                                            ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 60341, 247, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control72() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 60621, 62, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldiv9Box() {
			System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
			this.div9Box = @__ctrl;
			@__ctrl.ID = "div9Box";
			System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control72();
			System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser1.AddParsedSubObject(@__ctrl1);
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 60588, 101, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control73() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                       </fieldset>\r\n                                                    ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 60689, 122, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control70() {
			System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-top: 10px;");
			System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control71();
			System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser1.AddParsedSubObject(@__ctrl1);
			System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControldiv9Box();
			@__parser1.AddParsedSubObject(@__ctrl2);
			System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control73();
			@__parser1.AddParsedSubObject(@__ctrl3);
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 60310, 506, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControl__control69(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
			System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control70();
			__ctrl.Add(@__ctrl1);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltr9Box() {
			System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
			this.tr9Box = @__ctrl;
			@__ctrl.ID = "tr9Box";
			@__ctrl.Visible = false;
			this.__BuildControl__control69(@__ctrl.Cells);
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 60209, 662, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control74() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 60871, 50, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control77() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 61034, 58, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control78() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("Right 250px");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 61149, 11, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivGoalHeadCat() {
			System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
			this.divGoalHeadCat = @__ctrl;
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "rightDiv");
			@__ctrl.ID = "divGoalHeadCat";
			System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control78();
			System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser1.AddParsedSubObject(@__ctrl1);
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 61092, 74, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.LiteralControl __BuildControl__control79() {
			System.Web.UI.LiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 61166, 54, true});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control76() {
			System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-top: 10px;");
			System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control77();
			System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser1.AddParsedSubObject(@__ctrl1);
			System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControldivGoalHeadCat();
			@__parser1.AddParsedSubObject(@__ctrl2);
			System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control79();
			@__parser1.AddParsedSubObject(@__ctrl3);
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 61003, 222, false});
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControl__control75(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
			System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control76();
			__ctrl.Add(@__ctrl1);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltr1() {
			System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
			this.tr1 = @__ctrl;
			@__ctrl.ID = "tr1";
			this.__BuildControl__control75(@__ctrl.Cells);
			@__PageInspector_SetTraceData(new object[] {@__ctrl, @"pms\pmsempreportcard.aspx_2_D9B6884342939E8D0F5E3AD8B76362C26AA277F6", 60921, 359, false});
			return @__ctrl;
		}
    }
}
