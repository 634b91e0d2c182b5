namespace ASP {
    public partial class adm_stdsetting_aspx : global::StdSetting, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblExitClearanceNoteEmailDate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblExitClearanceNoteEmailDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblExitClearanceNoteEmailDate";
            @__ctrl.Font.Bold = true;
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        299060,
                        90,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control834() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </div>
                                    </fieldset>
                                ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        299150,
                        131,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlExitClearanceEmail() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlExitClearanceEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlExitClearanceEmail";

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control826();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel34();
            __parser.AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control828();
            __parser.AddParsedSubObject(__ctrl3);

            global::System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtExitClearanceEmailDayBefore();
            __parser.AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control829();
            __parser.AddParsedSubObject(__ctrl5);

            global::System.Web.UI.WebControls.CheckBox __ctrl6;
            __ctrl6 = this.__BuildControlchkExitClearanceEmailHOD();
            __parser.AddParsedSubObject(__ctrl6);
            
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control830();
            __parser.AddParsedSubObject(__ctrl7);

            global::System.Web.UI.WebControls.CheckBox __ctrl8;
            __ctrl8 = this.__BuildControlchkExitClearanceEmailEmp();
            __parser.AddParsedSubObject(__ctrl8);
            
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control831();
            __parser.AddParsedSubObject(__ctrl9);

            global::System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControllblExitClearanceEmailEmp();
            __parser.AddParsedSubObject(__ctrl10);
            
            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control832();
            __parser.AddParsedSubObject(__ctrl11);

            global::System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControllblExitClearanceNoteEmail();
            __parser.AddParsedSubObject(__ctrl12);
            
            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control833();
            __parser.AddParsedSubObject(__ctrl13);

            global::System.Web.UI.WebControls.Label __ctrl14;
            __ctrl14 = this.__BuildControllblExitClearanceNoteEmailDate();
            __parser.AddParsedSubObject(__ctrl14);
            
            global::System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control834();
            __parser.AddParsedSubObject(__ctrl15);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        297651,
                        1642,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control835() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr id=""SendBirthday_MarriageReminder"">
                            <td>
                                ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        299293,
                        199,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control836() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    <fieldset>
                                        <legend><b>Send Birthday / Marriage / Work Anniversary Mail to HR</b></legend>
                                        ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        299551,
                        210,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control837() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("(Send Email) No of days before ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        299813,
                        31,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel85() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label85 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label85";
            @__ctrl.Text = "Label";

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control837();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        299761,
                        95,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control838() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        299856,
                        42,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBirthdayAnniversaryEmailDayBefore() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtBirthdayAnniversaryEmailDayBefore = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBirthdayAnniversaryEmailDayBefore";
            @__ctrl.MaxLength = 3;
            @__ctrl.CssClass = "StdSettTxtDaysBefore";
            @__ctrl.Attributes["onchange"] = "setEmaildate(this, \'lblBirthdayAnniversaryEmailDate\')";
            @__ctrl.Attributes["onkeypress"] = "return OnlyNumber();";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        299898,
                        319,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control839() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        <br />
                                        <div class=""EmailNote"">
                                            ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        300217,
                        159,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblBirthdayAnniversaryEmail() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblBirthdayAnniversaryEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBirthdayAnniversaryEmail";
            @__ctrl.Text = "";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        300376,
                        79,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control840() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        300455,
                        46,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblBirthdayAnniversaryEmailDate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblBirthdayAnniversaryEmailDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBirthdayAnniversaryEmailDate";
            @__ctrl.Font.Bold = true;
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        300501,
                        92,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control841() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </div>
                                    </fieldset>
                                ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        300593,
                        131,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlBirthdayAnniversaryEmail() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlBirthdayAnniversaryEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlBirthdayAnniversaryEmail";

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control836();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel85();
            __parser.AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control838();
            __parser.AddParsedSubObject(__ctrl3);

            global::System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtBirthdayAnniversaryEmailDayBefore();
            __parser.AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control839();
            __parser.AddParsedSubObject(__ctrl5);

            global::System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblBirthdayAnniversaryEmail();
            __parser.AddParsedSubObject(__ctrl6);
            
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control840();
            __parser.AddParsedSubObject(__ctrl7);

            global::System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblBirthdayAnniversaryEmailDate();
            __parser.AddParsedSubObject(__ctrl8);
            
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control841();
            __parser.AddParsedSubObject(__ctrl9);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        299492,
                        1244,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control842() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr id=""SendTraining_EmployeeReminder"">
                            <td>
                                ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        300736,
                        199,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control843() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    <fieldset>
                                        <legend><b>Send Traning Email To Employee</b></legend>
                                        ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        300973,
                        186,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control844() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("(Send Email) No of days before ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        301212,
                        31,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel125() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label125 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label125";
            @__ctrl.Text = "Label";

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control844();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        301159,
                        96,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control845() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        301255,
                        42,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTrainingRemienderEmailEmployeeBefore() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTrainingRemienderEmailEmployeeBefore = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTrainingRemienderEmailEmployeeBefore";
            @__ctrl.MaxLength = 3;
            @__ctrl.CssClass = "StdSettTxtDaysBefore";
            @__ctrl.Attributes["onchange"] = "setEmaildate(this, \'lblTrainingRemienderEmailDate\')";
            @__ctrl.Attributes["onkeypress"] = "return OnlyNumber();";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        301297,
                        320,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control846() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        <br />
                                      

                                        <div class=""EmailNote"">
                                            ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        301617,
                        201,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTrainingRemienderEmail() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTrainingRemienderEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTrainingRemienderEmail";
            @__ctrl.Text = "";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        301818,
                        77,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control847() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        301895,
                        46,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTrainingRemienderEmailDate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTrainingRemienderEmailDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTrainingRemienderEmailDate";
            @__ctrl.Font.Bold = true;
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        301941,
                        90,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control848() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <br />
                                            Email notification will be sent to Employees who has opted 'Interested to attend - YES' for Training mode - Offline Session.
                                        </div>
                                    </fieldset>
                                ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        302031,
                        353,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanel6() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel6";

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control843();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel125();
            __parser.AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control845();
            __parser.AddParsedSubObject(__ctrl3);

            global::System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtTrainingRemienderEmailEmployeeBefore();
            __parser.AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control846();
            __parser.AddParsedSubObject(__ctrl5);

            global::System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblTrainingRemienderEmail();
            __parser.AddParsedSubObject(__ctrl6);
            
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control847();
            __parser.AddParsedSubObject(__ctrl7);

            global::System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblTrainingRemienderEmailDate();
            __parser.AddParsedSubObject(__ctrl8);
            
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control848();
            __parser.AddParsedSubObject(__ctrl9);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        300935,
                        1461,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control849() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr id=""AssetsDueMail"">
                            <td>
                                <fieldset>
                                    <legend><b> Send Asset Due Mail to HR</b></legend>
                                    ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        302396,
                        319,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control850() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("(Send Email) No of days before");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        302768,
                        30,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel126() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label126 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label126";
            @__ctrl.Text = "Label";

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control850();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        302715,
                        95,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control851() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        302810,
                        38,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetsDueEmailDayBefore() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAssetsDueEmailDayBefore = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAssetsDueEmailDayBefore";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 3;
            @__ctrl.Attributes["Style"] = "text-align: right;";
            @__ctrl.Attributes["onchange"] = "setEmaildate(this, \'lblAssetsDueDate\')";
            @__ctrl.Attributes["onkeypress"] = "return OnlyNumber();";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        302848,
                        294,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control852() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"<br />
                                    <div class=""EmailNote"">
                                        ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        303142,
                        109,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAssetsDueEMail() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAssetsDueEMail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAssetsDueEMail";
            @__ctrl.Text = "";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        303251,
                        69,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control853() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        303320,
                        42,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAssetsDueDate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAssetsDueDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAssetsDueDate";
            @__ctrl.Font.Bold = true;
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        303362,
                        77,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control854() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    </div>
                                </fieldset>
                            </td>
                        </tr>
                          <tr id=""Onboardmailsetting"">
                            <td>
                                ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        303439,
                        279,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control855() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    <fieldset>
                                        <legend><b>Onboard Mail Settings</b></legend>
                                        ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        303756,
                        177,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control856() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("(Send Email) No of days before");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        303986,
                        30,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel141() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label141 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label141";
            @__ctrl.Text = "Label";

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control856();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        303933,
                        95,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control857() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        304028,
                        46,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtOnBoardMailSettings() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtOnBoardMailSettings = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtOnBoardMailSettings";
            @__ctrl.MaxLength = 3;
            @__ctrl.CssClass = "StdSettTxtDaysBefore";
            @__ctrl.Attributes["onchange"] = "setEmaildate(this, \'lblOnBoardEmailEmp\')";
            @__ctrl.Attributes["onkeypress"] = "return OnlyNumber();";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        304074,
                        247,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control858() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"<br />
                                        ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        304321,
                        48,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkOnBoardpendingEmailtoHR() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkOnBoardpendingEmailtoHR = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkOnBoardpendingEmailtoHR";
            @__ctrl.Text = "Send Email to HR for the list of employees whose Onboard is pending";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        304369,
                        138,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control859() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"<br />
                                        ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        304507,
                        48,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkOnBoardpendingEmailtoEMP() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkOnBoardpendingEmailtoEMP = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkOnBoardpendingEmailtoEMP";
            @__ctrl.Text = "Send Email to employee whose Onboard is pending";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        304555,
                        119,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control860() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        304674,
                        42,
                        true});
            
            return @__ctrl;
        }
    }
}
