namespace ASP {
    public partial class masterpg_master : global::MasterPg {
        private void __RenderlogOutMenu(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 64841, 227, true);
            __w.Write("\r\n                                                    <div id=\"divMailLabel\" class=\"mailLabel\">\r\n                                                        <a href=\"#\">\r\n                                                            ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 65068, 121, false);
            if ((global::System.Convert.ToString(this.Session["EmpEmail"]) != "")) {
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 65251, 154, false);
                __w.Write(global::System.Convert.ToString(this.Session["EmpEmail"]).Length > 28 ? global::System.Convert.ToString(this.Session["EmpEmail"]).Substring(0, 28) : global::System.Convert.ToString(this.Session["EmpEmail"]));
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 65405, 62, true);
                __w.Write("\r\n                                                            ");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 65467, 147, false);
            }
            else {
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 65614, 153, true);
                __w.Write("\r\n                                                            <span style=\"color: Red\">\r\n                                                                ");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 65767, 25, false);
                __w.Write("EMAIL NOT DEFINED");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 65792, 69, true);
                __w.Write("</span>\r\n                                                            ");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 65861, 7, false);
            }
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 65868, 715, true);
            this.WriteUTF8ResourceString(__w, 0, 715, true);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 66583, 146, false);
            if ((global::System.Convert.ToString(this.Session["HideChangePasswordOption"]) != "Y")) {
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 66729, 83, true);
                __w.Write("\r\n                                                                    <li><a href=\"");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 66812, 27, false);
                __w.Write(this.Session["AppBaseUrl"]);
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 66839, 116, true);
                __w.Write("/ChangePassword.aspx\">Change Password</a></li>\r\n                                                                    ");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 66955, 279, false);
            }
            if (((global::System.Convert.ToString(this.Session["NewFeatureNoti"]) == "Y") 
                        && (global::System.Convert.ToString(this.Session["ShowNewFeatureDashboardList"]) == "Y"))) {
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 67234, 205, true);
                __w.Write("\r\n                                                                    <li><a id=\"lnkNewFeature\" href=\"#\">Show New Feature List</a></li>\r\n                                                                    ");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 67439, 216, false);
            }
            if ((global::System.Convert.ToString(this.Session["ShowDashBoardLight"]) == "Y")) {
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 67655, 106, true);
                __w.Write("\r\n                                                                    <li><a id=\"lnkDashBoardLight\" href=\"");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 67761, 27, false);
                __w.Write(this.Session["AppBaseUrl"]);
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 67788, 190, true);
                __w.Write("/DashboardLight.aspx\">Show Dash\r\n                                                                    Board Lite</a></li>\r\n                                                                    ");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 67978, 208, false);
            }
            if ((global::System.Convert.ToString(this.Session["showLogOut"]) != "N")) {
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 68186, 83, true);
                __w.Write("\r\n                                                                    <li><a href=\"");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 68269, 27, false);
                __w.Write(this.Session["AppBaseUrl"]);
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 68296, 101, true);
                __w.Write("/LogOff.aspx\">Sign Out</a></li>\r\n                                                                    ");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 68397, 6, false);
            }
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 68403, 313, true);
            this.WriteUTF8ResourceString(__w, 715, 313, true);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/SpineESS35/MasterPg.master", 68716, 6, false);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlLiteral1_old() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal1_old = @__ctrl;
            @__ctrl.ID = "Literal1_old";
            __PageInspector_SetTraceData(@__ctrl, null, 70318, 60, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem __BuildControl__control55() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            @__ctrl.Text = @"Change Password";
            @__ctrl.Value = @"Change Password";
            @__ctrl.NavigateUrl = @"~/ChangePassword.aspx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem __BuildControl__control56() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            @__ctrl.Text = @"Sign Out";
            @__ctrl.Value = @"Sign Out";
            @__ctrl.NavigateUrl = @"~/LogOff.aspx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(global::System.Web.UI.WebControls.MenuItemCollection __ctrl) {
            global::System.Web.UI.WebControls.MenuItem __ctrl1 = this.__BuildControl__control55();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.MenuItem __ctrl2 = this.__BuildControl__control56();
            __ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem __BuildControl__control53() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            @__ctrl.Text = @"Profile";
            @__ctrl.Value = @"Profile";
            global::System.Web.UI.WebControls.MenuItemCollection @__ctrl1 = @__ctrl.ChildItems;
            this.__BuildControl__control54(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control52(global::System.Web.UI.WebControls.MenuItemCollection __ctrl) {
            global::System.Web.UI.WebControls.MenuItem __ctrl1 = this.__BuildControl__control53();
            __ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItemStyle __BuildControl__control58() {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "main_menu";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItemStyle __BuildControl__control59() {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "level_menu1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItemStyle __BuildControl__control60() {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "level_menu2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control57(global::System.Web.UI.WebControls.MenuItemStyleCollection __ctrl) {
            global::System.Web.UI.WebControls.MenuItemStyle __ctrl1 = this.__BuildControl__control58();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.MenuItemStyle __ctrl2 = this.__BuildControl__control59();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.MenuItemStyle __ctrl3 = this.__BuildControl__control60();
            __ctrl.Add(__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Menu __BuildControlMenuHome() {
            global::System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Menu();
            this.MenuHome = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "MenuHome";
            @__ctrl.Orientation = global::System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = new global::System.Web.UI.WebControls.Unit(16, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::System.Web.UI.WebControls.MenuItemCollection __ctrl1 = @__ctrl.Items;
            this.__BuildControl__control52(__ctrl1);
            global::System.Web.UI.WebControls.MenuItemStyleCollection __ctrl2 = @__ctrl.LevelMenuItemStyles;
            this.__BuildControl__control57(__ctrl2);
            __PageInspector_SetTraceData(@__ctrl, null, 71591, 992, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItemStyle __BuildControl__control62() {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "main_menu";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItemStyle __BuildControl__control63() {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "level_menu1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItemStyle __BuildControl__control64() {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "level_menu2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control61(global::System.Web.UI.WebControls.MenuItemStyleCollection __ctrl) {
            global::System.Web.UI.WebControls.MenuItemStyle __ctrl1 = this.__BuildControl__control62();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.MenuItemStyle __ctrl2 = this.__BuildControl__control63();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.MenuItemStyle __ctrl3 = this.__BuildControl__control64();
            __ctrl.Add(__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Menu __BuildControlMenu1() {
            global::System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Menu();
            this.Menu1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Menu1";
            @__ctrl.Orientation = global::System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = new global::System.Web.UI.WebControls.Unit(16, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::System.Web.UI.WebControls.MenuItemStyleCollection __ctrl1 = @__ctrl.LevelMenuItemStyles;
            this.__BuildControl__control61(__ctrl1);
            __PageInspector_SetTraceData(@__ctrl, null, 72693, 484, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimgClientTop() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.imgClientTop = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgClientTop";
            @__ctrl.CssClass = "logo imgClsClientTop";
            @__ctrl.AlternateText = "Home";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "color: #fdd60c;");
            __PageInspector_SetTraceData(@__ctrl, null, 73565, 152, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <a id=\"lnkMoodoID\" href=\"#\" style=\"color: white !important; font-weight: normal; font-size: 14px; margin-top: -2px;\" onclick=\"ShowMoodoMeter()\">\r\n                                        ");
            __PageInspector_SetTraceData(@__ctrl, null, 80930, 224, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <img src=\"images/loading-icon-animated1.gif\" alt=\"Loading Icon | Icons, Animation and Ui animation\" id=\"cpimg\" style=\"width:10px;margin-top: -2px;\">\r\n                                        How Is Your Mood?\r\n                                    </a>\r\n                                    ");
            __PageInspector_SetTraceData(@__ctrl, null, 81191, 329, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(@__ctrl, null, 81560, 38, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnMoodMsg() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnMoodMsg = @__ctrl;
            @__ctrl.ID = "hdnMoodMsg";
            @__ctrl.Value = "How Is Your Mood?";
            __PageInspector_SetTraceData(@__ctrl, null, 81598, 76, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(@__ctrl, null, 81674, 38, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnIsMoodAdded1() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnIsMoodAdded1 = @__ctrl;
            @__ctrl.ID = "hdnIsMoodAdded1";
            @__ctrl.Value = "0";
            __PageInspector_SetTraceData(@__ctrl, null, 81712, 65, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(@__ctrl, null, 81777, 34, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlliMoodoMeter() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.liMoodoMeter = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "right-menu-li");
            @__ctrl.ID = "liMoodoMeter";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control65();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control66();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control67();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.HiddenField __ctrl4 = this.__BuildControlhdnMoodMsg();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control68();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.HiddenField __ctrl6 = this.__BuildControlhdnIsMoodAdded1();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control69();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            __PageInspector_SetTraceData(@__ctrl, null, 80871, 945, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlempphoto() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.empphoto = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "uImg";
            @__ctrl.ID = "empphoto";
            __PageInspector_SetTraceData(@__ctrl, null, 82878, 58, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlempphoto2() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.empphoto2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "Profile__Picture-Image";
            @__ctrl.ID = "empphoto2";
            __PageInspector_SetTraceData(@__ctrl, null, 83344, 77, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control70() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                <i class=\"fab fa-linkedin\"></i>\r\n                                                            ");
            __PageInspector_SetTraceData(@__ctrl, null, 86389, 143, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhpLinkedin() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hpLinkedin = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hpLinkedin";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: default;");
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control70();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(@__ctrl, null, 86318, 230, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control71() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    <i class=\"fab fa-facebook-square\"></i>\r\n                                                            ");
            __PageInspector_SetTraceData(@__ctrl, null, 86683, 154, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhpFacebook() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hpFacebook = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hpFacebook";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: default;");
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control71();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(@__ctrl, null, 86612, 241, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control72() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                <i class=\"fab fa-twitter-square\"></i>\r\n                                                            ");
            __PageInspector_SetTraceData(@__ctrl, null, 86987, 149, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhpTwitter() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hpTwitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hpTwitter";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: default;");
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control72();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(@__ctrl, null, 86917, 235, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimgKoo() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.imgKoo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgKoo";
            @__ctrl.CssClass = "kooLogo";
            @__ctrl.ImageUrl = "~/images/KooGrey.png";
            __PageInspector_SetTraceData(@__ctrl, null, 87348, 91, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhpKoo() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hpKoo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hpKoo";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: default;");
            global::System.Web.UI.WebControls.Image __ctrl1 = this.__BuildControlimgKoo();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(@__ctrl, null, 87216, 301, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControliEssDataPath() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("i");
            this.iEssDataPath = @__ctrl;
            @__ctrl.ID = "iEssDataPath";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "fas fa-circle cEssDataPath");
            __PageInspector_SetTraceData(@__ctrl, null, 89844, 75, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlLiteral1() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.ID = "Literal1";
            __PageInspector_SetTraceData(@__ctrl, null, 94598, 56, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <div class=\"loading dtloader\">\r\n                                Loading&#8230;\r\n                            </div>\r\n                        ");
            __PageInspector_SetTraceData(@__ctrl, null, 95153, 170, true);
            return @__ctrl;
        }
    }
}
