namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class hrdash_aspx : global::HRDash, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        /*.style1 {\r\n            height: 23px;\r\n" +
                    "        }\r\n\r\n        input {\r\n            margin: 10px;\r\n            font-size: 1" +
                    "1px;\r\n        }*/\r\n\r\n        /*table, th, td\r\n        {\r\n            border: 1px" +
                    " solid black;\r\n            padding: 5px;\r\n            font-size: 12px;\r\n        }" +
                    "\r\n        \r\n        td\r\n        {\r\n            text-align: center;\r\n        }*/" +
                    "\r\n\r\n        /*#data {\r\n            margin: 10px;\r\n        }\r\n\r\n        #chart-da" +
                    "ta {\r\n            backgound-color: #f0f0f0;\r\n            border: #fff000 1px soli" +
                    "d;\r\n            margin: 10px;\r\n            padding: 10px;\r\n            font-size:" +
                    " 10px;\r\n        }*/\r\n    </style>\r\n\r\n");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 38280;
            @__tmp1[3] = 679;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control2());
            @__parser.AddParsedSubObject(this.__BuildControl__control3());
            @__parser.AddParsedSubObject(this.__BuildControl__control4());
            @__parser.AddParsedSubObject(this.__BuildControl__control5());
            @__parser.AddParsedSubObject(this.__BuildControl__control6());
            @__parser.AddParsedSubObject(this.__BuildControl__control7());
            @__parser.AddParsedSubObject(this.__BuildControl__control8());
            @__parser.AddParsedSubObject(this.__BuildControl__control9());
            @__parser.AddParsedSubObject(this.__BuildControl__control10());
            @__parser.AddParsedSubObject(this.__BuildControl__control11());
            @__parser.AddParsedSubObject(this.__BuildControl__control12());
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 39130;
            @__tmp1[3] = 6;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 39136;
            @__tmp1[3] = 80;
            @__tmp1[4] = false;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"800p" +
                    "x\">\r\n        <tr>\r\n            <td class=\"SpineTD\" style=\"border: none\">\r\n    " +
                    "            ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 39216;
            @__tmp1[3] = 167;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabeltitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Labeltitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Labeltitle";
            @__ctrl.Text = "HR Dashboard";
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 39383;
            @__tmp1[3] = 74;
            @__tmp1[4] = false;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 39457;
            @__tmp1[3] = 18;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                <div style=\"float:right;position: inherit;padding-top: 15px;\">\r\n" +
                    "                     \r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 39535;
            @__tmp1[3] = 125;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control18() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Count";
            @__ctrl.Value = "Count";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control19() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Percentage";
            @__ctrl.Value = "Percentage";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control18();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control19();
            __ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblViewBy() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblViewBy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rblViewBy";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control17(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rblViewBy_SelectedIndexChanged);
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 39660;
            @__tmp1[3] = 513;
            @__tmp1[4] = false;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                     \r\n                </div>\r\n                <div style=\"" +
                    "float:right;position: inherit;\">\r\n                    <span class=\"cTopLabel\" st" +
                    "yle=\"font-size:large;\">View By : </span>\r\n                </div>\r\n              " +
                    "  ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 40173;
            @__tmp1[3] = 239;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n      " +
                    "          <div>\r\n                    <div class=\"NoteBody\"> \r\n               " +
                    "         <b>Note :</b> Growth Graph Is View By Count Only.\r\n                    </d" +
                    "iv>\r\n                </div>\r\n            </td>\r\n        </tr>\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 40423;
            @__tmp1[3] = 305;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 40836;
            @__tmp1[3] = 10;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 41125;
            @__tmp1[3] = 10;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 41159;
            @__tmp1[3] = 10;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 41236;
            @__tmp1[3] = 10;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 41270;
            @__tmp1[3] = 10;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 41425;
            @__tmp1[3] = 10;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 41459;
            @__tmp1[3] = 10;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 41542;
            @__tmp1[3] = 10;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 41576;
            @__tmp1[3] = 10;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td style=\"padding-top: 20px\" class=\"cLeaveDash\">\r" +
                    "\n                ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 41751;
            @__tmp1[3] = 95;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 41930;
            @__tmp1[3] = 22;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <div class=\"row\">\r\n\r\n                                " +
                    "");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 42125;
            @__tmp1[3] = 83;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <div class=\"panel-heading\">\r\n           " +
                    "                             <span class=\"cTopLabel \">");
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 42333;
            @__tmp1[3] = 132;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGenderTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGenderTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblGenderTitle";
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 42465;
            @__tmp1[3] = 58;
            @__tmp1[4] = false;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</span>\r\n                                        ");
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 42523;
            @__tmp1[3] = 49;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <div class=\"pull-right\">\r\n             " +
                    "                               <table>\r\n                                        " +
                    "        <tr>\r\n                                                    <td>\r\n       " +
                    "                                                 ");
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 42587;
            @__tmp1[3] = 289;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <div class=\"cFilter" +
                    "Pnl dropdown Filter1\">\r\n                                                            " +
                    "        <a data-toggle=\"dropdown\">\r\n                                              " +
                    "                          <i class=\"fa fa-filter \"></i>\r\n                          " +
                    "                              </a>\r\n                                              " +
                    "                  <div class=\"dropdown-menu pull-right \">\r\n                        " +
                    "                                <div class=\"divSettings\" id=\"divSettings1\">\r\n  " +
                    "                                                  <table class=\"divSettings-Table\"" +
                    ">\r\n                                                                        <tr>\r\n    " +
                    "                                                                                <td " +
                    "colspan=\"2\">\r\n                                                                   " +
                    "                     ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 43005;
            @__tmp1[3] = 995;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgFilter1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgFilter1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblMsgFilter1";
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 44000;
            @__tmp1[3] = 58;
            @__tmp1[4] = false;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                " +
                    "    </td>\r\n                                                                       " +
                    "         </tr>\r\n                                                                   " +
                    "     <tr>\r\n                                                                         " +
                    "   <td>\r\n                                                                         " +
                    "               <span class=\"filterLabel\">\r\n                                     " +
                    "                               ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 44058;
            @__tmp1[3] = 564;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFilterHead() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFilterHead = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblFilterHead";
            @__ctrl.Text = "Filter Head";
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 44622;
            @__tmp1[3] = 76;
            @__tmp1[4] = false;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</span>\r\n                                                                               " +
                    "     </td>\r\n                                                                       " +
                    "             <td>\r\n                                                                 " +
                    "                       ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 44698;
            @__tmp1[3] = 278;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlMainFilter1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlMainFilter1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "cSelect2";
            @__ctrl.ID = "ddlMainFilter1";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlMainFilter1_SelectedIndexChanged);
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 44976;
            @__tmp1[3] = 263;
            @__tmp1[4] = false;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                " +
                    "    </td>\r\n                                                                       " +
                    "         </tr>\r\n                                                                   " +
                    "     <tr>\r\n                                                                         " +
                    "   <td>\r\n                                                                         " +
                    "               <span class=\"filterLabel\">\r\n                                     " +
                    "                               ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 45239;
            @__tmp1[3] = 564;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Filter By";
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 45803;
            @__tmp1[3] = 67;
            @__tmp1[4] = false;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</span>\r\n                                                                               " +
                    "     </td>\r\n                                                                       " +
                    "             <td>\r\n                                                                 " +
                    "                       ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 45870;
            @__tmp1[3] = 278;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlFilter1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlFilter1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "cSelect2";
            @__ctrl.ID = "ddlFilter1";
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 46148;
            @__tmp1[3] = 178;
            @__tmp1[4] = false;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                               " +
                    "     </td>\r\n                                                                       " +
                    "         </tr>\r\n                                                                   " +
                    "     <tr>\r\n                                                                         " +
                    "   <td></td>\r\n                                                                    " +
                    "        <td>\r\n                                                                    " +
                    "                ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 46326;
            @__tmp1[3] = 539;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnFilter1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnFilter1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnFilter1";
            @__ctrl.Text = "Filter";
            @__ctrl.Click += new System.EventHandler(this.btnFilter1_Click);
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 46865;
            @__tmp1[3] = 86;
            @__tmp1[4] = false;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            " +
                    "            ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 46951;
            @__tmp1[3] = 90;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnReset1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnReset1";
            @__ctrl.Text = "Reset";
            @__ctrl.Click += new System.EventHandler(this.btnReset1_Click);
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 47041;
            @__tmp1[3] = 83;
            @__tmp1[4] = false;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            " +
                    "            ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 47124;
            @__tmp1[3] = 90;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral1() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal1";
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 47214;
            @__tmp1[3] = 56;
            @__tmp1[4] = false;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                                                                            " +
                    "    </td>\r\n                                                                       " +
                    "         </tr>\r\n                                                                   " +
                    "     </table>\r\n                                                                    " +
                    "    </div>\r\n                                                                    <" +
                    "/div>\r\n                                                                </div>\r\n  " +
                    "                                                          ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 47270;
            @__tmp1[3] = 556;
            @__tmp1[4] = true;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control39());
            @__parser.AddParsedSubObject(this.__BuildControllblMsgFilter1());
            @__parser.AddParsedSubObject(this.__BuildControl__control40());
            @__parser.AddParsedSubObject(this.__BuildControllblFilterHead());
            @__parser.AddParsedSubObject(this.__BuildControl__control41());
            @__parser.AddParsedSubObject(this.__BuildControlddlMainFilter1());
            @__parser.AddParsedSubObject(this.__BuildControl__control42());
            @__parser.AddParsedSubObject(this.__BuildControlLabel1());
            @__parser.AddParsedSubObject(this.__BuildControl__control43());
            @__parser.AddParsedSubObject(this.__BuildControlddlFilter1());
            @__parser.AddParsedSubObject(this.__BuildControl__control44());
            @__parser.AddParsedSubObject(this.__BuildControlbtnFilter1());
            @__parser.AddParsedSubObject(this.__BuildControl__control45());
            @__parser.AddParsedSubObject(this.__BuildControlbtnReset1());
            @__parser.AddParsedSubObject(this.__BuildControl__control46());
            @__parser.AddParsedSubObject(this.__BuildControlLiteral1());
            @__parser.AddParsedSubObject(this.__BuildControl__control47());
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel3() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel3 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control38));
            @__ctrl.ID = "UpdatePanel3";
            object[] @__tmp1 = new object[5];
            @__tmp1[0] = @__ctrl;
            @__tmp1[2] = 42876;
            @__tmp1[3] = 5044;
            @__tmp1[4] = false;
            this.__PageInspector_SetTraceData(((object[])(@__tmp1)));
            return @__ctrl;
        }
    }
}
