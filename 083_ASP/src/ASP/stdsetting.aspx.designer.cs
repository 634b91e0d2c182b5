namespace ASP {
    
    
    public partial class adm_stdsetting_aspx {
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideQueryCountToHR() {
            global::System.Web.UI.WebControls.CheckBox ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideQueryCountToHR = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "chkHideQueryCountToHR";
            ctrl.Text = "Do not show Query Management count to HR";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 102079, 106, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control110() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 102185, 80, true });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control111() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 102310, 86, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDoNotSendBirthdayWish() {
            global::System.Web.UI.WebControls.CheckBox ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDoNotSendBirthdayWish = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "chkDoNotSendBirthdayWish";
            ctrl.Text = "Do not allow employee to send Birthday/Anniversary  wishes.";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 102396, 128, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control112() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 102524, 144, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkAllowContentOfNewJoinee() {
            global::System.Web.UI.WebControls.CheckBox ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkAllowContentOfNewJoinee = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "chkAllowContentOfNewJoinee";
            ctrl.Text = "Allow scroll the content of New Joinee";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 102668, 109, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control113() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 102777, 144, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkShowMoodMeter() {
            global::System.Web.UI.WebControls.CheckBox ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkShowMoodMeter = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "chkShowMoodMeter";
            ctrl.Text = "Show Moodo Meter";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 102921, 77, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control114() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 102998, 144, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkSpnChatApp() {
            global::System.Web.UI.WebControls.CheckBox ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkSpnChatApp = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "chkSpnChatApp";
            ctrl.Text = "Activate ChatBot";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 103142, 74, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control115() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"padding-bottom: 8px\">ChatBot Custom Message for not found Querie(s)\r\n                                               \r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 103216, 381, true });
            return ctrl;
        }
        
        private global::AjaxControlToolkit.HTMLEditor.Editor __BuildControledtChatBot() {
            AjaxControlToolkit.HTMLEditor.Editor ctrl = new AjaxControlToolkit.HTMLEditor.Editor();
            this.edtChatBot = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "edtChatBot";
            ctrl.Height = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.Width = new System.Web.UI.WebControls.Unit(735, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 103597, 74, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control116() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <br />\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 103671, 180, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkEmpWorkAnniversaryWish() {
            global::System.Web.UI.WebControls.CheckBox ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkEmpWorkAnniversaryWish = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "chkEmpWorkAnniversaryWish";
            ctrl.Text = "Allow employee to send Work Anniversary wishes";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 103851, 116, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control117() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 103967, 144, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideDesignationBday() {
            global::System.Web.UI.WebControls.CheckBox ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideDesignationBday = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "chkHideDesignationBday";
            ctrl.Text = "Hide Designation from Dashboard Birthday Reminder";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 104111, 116, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control118() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                     <tr>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 104227, 145, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideBranchBday() {
            global::System.Web.UI.WebControls.CheckBox ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideBranchBday = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "chkHideBranchBday";
            ctrl.Text = "Hide Branch from Dashboard Birthday Reminder";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 104372, 106, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control119() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 104478, 144, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel37() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label37 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "Label37";
            ctrl.Text = "Set Pager Size in Search Window ";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 104622, 91, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control120() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 104713, 30, true });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control121() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 104944, 30, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpSearchwindowPagerSize() {
            global::System.Web.UI.WebControls.DropDownList ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpSearchwindowPagerSize = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "drpSearchwindowPagerSize";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 104974, 112, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control122() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 105086, 144, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel98() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label98 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "Label98";
            ctrl.Text = "Set Pager Size for List View";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 105230, 87, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control123() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 105317, 30, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control125() {
            global::System.Web.UI.WebControls.ListItem ctrl = new global::System.Web.UI.WebControls.ListItem();
            global::System.Web.UI.WebControls.ListItem __ctrl;
            ctrl.Text = "10";
            __ctrl = ctrl;
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control126() {
            global::System.Web.UI.WebControls.ListItem ctrl = new global::System.Web.UI.WebControls.ListItem();
            global::System.Web.UI.WebControls.ListItem __ctrl;
            ctrl.Text = "25";
            __ctrl = ctrl;
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control127() {
            global::System.Web.UI.WebControls.ListItem ctrl = new global::System.Web.UI.WebControls.ListItem();
            global::System.Web.UI.WebControls.ListItem __ctrl;
            ctrl.Text = "50";
            __ctrl = ctrl;
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control128() {
            global::System.Web.UI.WebControls.ListItem ctrl = new global::System.Web.UI.WebControls.ListItem();
            global::System.Web.UI.WebControls.ListItem __ctrl;
            ctrl.Text = "100";
            __ctrl = ctrl;
            return __ctrl;
        }
        
        private void __BuildControl__control124(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem ctrl;
            ctrl = this.__BuildControl__control125();
            __ctrl.Add(ctrl);
            ctrl = this.__BuildControl__control126();
            __ctrl.Add(ctrl);
            ctrl = this.__BuildControl__control127();
            __ctrl.Add(ctrl);
            ctrl = this.__BuildControl__control128();
            __ctrl.Add(ctrl);
        }
        
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpPagerSize() {
            global::System.Web.UI.WebControls.DropDownList ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpPagerSize = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "drpPagerSize";
            this.__BuildControl__control124(ctrl.Items);
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 105347, 393, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control129() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 105740, 144, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkShowCalendar() {
            global::System.Web.UI.WebControls.CheckBox ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkShowCalendar = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "chkShowCalendar";
            ctrl.Text = "Show Calendar";
            ctrl.Visible = false;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 105884, 89, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control130() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 105973, 144, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideWelcomeImage() {
            global::System.Web.UI.WebControls.CheckBox ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideWelcomeImage = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "chkHideWelcomeImage";
            ctrl.Text = "Hide Welcome Image From Home Page";
            ctrl.Visible = false;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 106117, 146, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control131() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            <fieldset>\r\n                                <legend>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 106263, 234, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblLdapSettingCaption2() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblLdapSettingCaption2 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblLdapSettingCaption2";
            ctrl.Text = "LDAP Settings";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 106497, 87, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control132() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("</legend>\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 106584, 43, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkLDAP() {
            global::System.Web.UI.WebControls.CheckBox ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkLDAP = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "chkLDAP";
            ctrl.Text = "Check LDAP Authentication for the user";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 106627, 90, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control133() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </fieldset>\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 106717, 185, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkloginProblem() {
            global::System.Web.UI.WebControls.CheckBox ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkloginProblem = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "chkloginProblem";
            ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            ctrl.Text = "Show Login Problem Option On Start Page";
            ctrl.Visible = false;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 106902, 167, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control134() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"padding-right: 0px;\">\r\n                            <!-- Added By Alex Doe 26-Dec-2018 for Position Rearrange Concept -->\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 107069, 271, true });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control135() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"padding-left: 0px\">\r\n                            <div class=\"Std-dashboardSettings\">\r\n                                <table style=\"width: 100%\">\r\n                                    <tr>\r\n                                        <td style=\"width: 10%\">\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 107829, 419, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRearrange() {
            global::System.Web.UI.WebControls.Button ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnRearrange = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "btnRearrange";
            ctrl.Text = "Rearrange";
            ctrl.OnClientClick = "return RearrangeGrid();";
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 108248, 104, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control136() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 108352, 139, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtnDashboardGridSave() {
            global::System.Web.UI.WebControls.Button ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnDashboardGridSave = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "btnDashboardGridSave";
            ctrl.Text = "Save";
            ctrl.Click += new global::System.EventHandler(this.btnDashboardGridSave_Click);
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 108491, 104, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control137() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            <b>Note *</b>:\r\n                                                                <!-- Changed By Alex Doe  (Bug-Id 1177)  -->\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 108595, 309, true });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control138() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                Click on Rearrange button to arrange the sequence of title by dragging up and down,\r\n                                                                Need to Save Sequence before proceeding further.\r\n                                        </td>\r\n                                        <td align=\"right\">\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 108968, 416, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtnAddDefault() {
            global::System.Web.UI.WebControls.Button ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnAddDefault = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "btnAddDefault";
            ctrl.OnClientClick = "return ValidateAddDefault();";
            ctrl.Text = "Set Default Settings";
            ctrl.Click += new global::System.EventHandler(this.btnAddDefault_Click);
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 109384, 200, false });
            return ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control139() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 109584, 166, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control141() {
            global::System.Web.UI.WebControls.BoundField ctrl = new global::System.Web.UI.WebControls.BoundField();
            global::System.Web.UI.WebControls.BoundField __ctrl;
            ctrl.DataField = "SetupType";
            ctrl.HeaderText = "Setup";
            __ctrl = ctrl;
            return __ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control144() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 110792, 50, true });
            return ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControl__control145() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblDefaultName";
            ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control145);
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 110842, 142, false });
            return ctrl;
        }
        
        public void __DataBinding__control145(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = global::System.Convert.ToString(this.Eval("DefaultName"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control146() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnTopicName";
            ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control146);
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 110984, 85, false });
            return ctrl;
        }
        
        public void __DataBinding__control146(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField target = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Value = global::System.Convert.ToString(this.Eval("TopicName"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control147() {
            global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ctrl, null, 111069, 46, true });
            return ctrl;
        }
    }
}
