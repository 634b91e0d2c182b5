namespace ASP {
    
    
    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler {
        
        #region Control Builders
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtR7NopunchFoundForDays() {
            System.Web.UI.WebControls.TextBox control = new System.Web.UI.WebControls.TextBox();
            txtR7NopunchFoundForDays = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "txtR7NopunchFoundForDays";
            control.MaxLength = 3;
            control.CssClass = "StdSettTxtDaysBefore";
            control.Attributes["onkeypress"] = "return OnlyNumber();";
            control.Enabled = false;
            return control;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl BuildR7DaysBreakLiteral() {
            return new System.Web.UI.LiteralControl("\r\n                                            <br>\r\n                                                ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkNPFCSendHodEmail() {
            System.Web.UI.WebControls.CheckBox control = new System.Web.UI.WebControls.CheckBox();
            chkNPFCSendHodEmail = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "chkNPFCSendHodEmail";
            control.Text = "Send Email If Mark In Or Mark Out Not Found For N Days Email to Manager";
            control.Enabled = false;
            return control;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl BuildR7FieldsetCloseLiteral() {
            return new System.Web.UI.LiteralControl("\r\n                                            </br>\r\n                                        </fieldset>\r\n                                    ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlR7() {
            System.Web.UI.WebControls.Panel control = new System.Web.UI.WebControls.Panel();
            pnlR7 = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "pnlR7";
            control.Visible = false;
            System.Web.UI.IParserAccessor parser = control;
            parser.AddParsedSubObject(__BuildControl__control911());
            parser.AddParsedSubObject(__BuildControlchkR7LateMark());
            parser.AddParsedSubObject(__BuildControl__control912());
            parser.AddParsedSubObject(__BuildControlchkLMSendHodMail());
            parser.AddParsedSubObject(__BuildControl__control913());
            parser.AddParsedSubObject(__BuildControlchkLateComingForDay());
            parser.AddParsedSubObject(__BuildControl__control914());
            parser.AddParsedSubObject(__BuildControlchkLateComingForYest());
            parser.AddParsedSubObject(__BuildControl__control915());
            parser.AddParsedSubObject(__BuildControlchkR7EarlyGoingFortheDay());
            parser.AddParsedSubObject(__BuildControl__control916());
            parser.AddParsedSubObject(__BuildControlchkEGFDSendHodMail());
            parser.AddParsedSubObject(__BuildControl__control917());
            parser.AddParsedSubObject(__BuildControlchkR7EarlyGoingForYesterday());
            parser.AddParsedSubObject(__BuildControl__control918());
            parser.AddParsedSubObject(__BuildControlchkEGFYSendHODEmail());
            parser.AddParsedSubObject(__BuildControl__control919());
            parser.AddParsedSubObject(__BuildControlchkR7NoPunchFoundYesterday());
            parser.AddParsedSubObject(__BuildControl__control920());
            parser.AddParsedSubObject(__BuildControlchkNPFYSendHODEmail());
            parser.AddParsedSubObject(__BuildControl__control921());
            parser.AddParsedSubObject(__BuildControlchkR7NoPunchFoundConti());
            parser.AddParsedSubObject(__BuildControl__control922());
            parser.AddParsedSubObject(__BuildControllblMarkinoutnotfound());
            parser.AddParsedSubObject(__BuildControl__control923());
            parser.AddParsedSubObject(__BuildControltxtR7NopunchFoundForDays());
            parser.AddParsedSubObject(BuildR7DaysBreakLiteral());
            parser.AddParsedSubObject(__BuildControlchkNPFCSendHodEmail());
            parser.AddParsedSubObject(BuildR7FieldsetCloseLiteral());
            return control;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control926() {
            return new System.Web.UI.LiteralControl("\r\n\r\n                                    ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl BuildR9ReminderCaptionLiteral() {
            return new System.Web.UI.LiteralControl("\r\n                                        Send Reminder Email To Manager before\r\n                                                                ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtR9XDays() {
            System.Web.UI.WebControls.TextBox control = new System.Web.UI.WebControls.TextBox();
            txtR9XDays = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "txtR9XDays";
            control.CssClass = "StdSettTxtDaysBefore";
            control.Attributes["onkeypress"] = "return OnlyNumber();";
            control.MaxLength = 3;
            control.Attributes["onchange"] = "setEmaildate(this, 'lblR9EmailDate');";
            return control;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl BuildR9DaysSuffixLiteral() {
            return new System.Web.UI.LiteralControl("\r\n                                        day(s)                                                        \r\n                                                        <br />\r\n                                        ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkR9UtilityMailHR() {
            System.Web.UI.WebControls.CheckBox control = new System.Web.UI.WebControls.CheckBox();
            chkR9UtilityMailHR = control;
            control.ApplyStyleSheetSkin(this);
            control.Text = "Send Email Alert to HR (HR + Respective Module (Leave/OD/Travel) HR) ";
            control.ID = "chkR9UtilityMailHR";
            return control;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl BuildR9EmailNoteOpenLiteral() {
            return new System.Web.UI.LiteralControl("\r\n                                        <br />\r\n                                        <div class=\"EmailNote\">\r\n                                            ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblR9Emailhead() {
            System.Web.UI.WebControls.Label control = new System.Web.UI.WebControls.Label();
            lblR9Emailhead = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "lblR9Emailhead";
            control.Text = "";
            return control;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl BuildR9EmailNoteSpacerLiteral() {
            return new System.Web.UI.LiteralControl("\r\n                                            ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblR9EmailDate() {
            System.Web.UI.WebControls.Label control = new System.Web.UI.WebControls.Label();
            lblR9EmailDate = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "lblR9EmailDate";
            control.Font.Bold = true;
            return control;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl BuildR9EmailNoteCloseLiteral() {
            return new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                        <br />\r\n                                    ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlR9Utility() {
            System.Web.UI.WebControls.Panel control = new System.Web.UI.WebControls.Panel();
            pnlR9Utility = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "pnlR9Utility";
            control.Visible = false;
            System.Web.UI.IParserAccessor parser = control;
            parser.AddParsedSubObject(BuildR9ReminderCaptionLiteral());
            parser.AddParsedSubObject(__BuildControltxtR9XDays());
            parser.AddParsedSubObject(BuildR9DaysSuffixLiteral());
            parser.AddParsedSubObject(__BuildControlchkR9UtilityMailHR());
            parser.AddParsedSubObject(BuildR9EmailNoteOpenLiteral());
            parser.AddParsedSubObject(__BuildControllblR9Emailhead());
            parser.AddParsedSubObject(BuildR9EmailNoteSpacerLiteral());
            parser.AddParsedSubObject(__BuildControllblR9EmailDate());
            parser.AddParsedSubObject(BuildR9EmailNoteCloseLiteral());
            return control;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control932() {
            return new System.Web.UI.LiteralControl("\r\n                                    ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl BuildR10LeadingLiteral() {
            return new System.Web.UI.LiteralControl("\r\n                                        ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblR10head() {
            System.Web.UI.WebControls.Label control = new System.Web.UI.WebControls.Label();
            lblR10head = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "lblR10head";
            control.Text = "Run Auto Day lock utility on";
            return control;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl BuildR10HeadSpacerLiteral() {
            return new System.Web.UI.LiteralControl("\r\n                                        ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void AddR10WeekdayItems(System.Web.UI.WebControls.ListItemCollection items) {
            items.Add(new System.Web.UI.WebControls.ListItem("", ""));
            items.Add(new System.Web.UI.WebControls.ListItem("Sunday", "Sun"));
            items.Add(new System.Web.UI.WebControls.ListItem("Monday", "Mon"));
            items.Add(new System.Web.UI.WebControls.ListItem("Tuesday", "Tue"));
            items.Add(new System.Web.UI.WebControls.ListItem("Wednesday", "Wed"));
            items.Add(new System.Web.UI.WebControls.ListItem("Thursday", "Thu"));
            items.Add(new System.Web.UI.WebControls.ListItem("Friday", "Fri"));
            items.Add(new System.Web.UI.WebControls.ListItem("Saturday", "Sat"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlRunR10On() {
            System.Web.UI.WebControls.DropDownList control = new System.Web.UI.WebControls.DropDownList();
            ddlRunR10On = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "ddlRunR10On";
            control.AutoPostBack = true;
            AddR10WeekdayItems(control.Items);
            control.SelectedIndexChanged += new System.EventHandler(ddlRunR10On_SelectedIndexChanged);
            return control;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl BuildR10LineBreakLiteral() {
            return new System.Web.UI.LiteralControl("\r\n                                        <br />\r\n                                        ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblR10DataLockhead() {
            System.Web.UI.WebControls.Label control = new System.Web.UI.WebControls.Label();
            lblR10DataLockhead = control;
            control.ApplyStyleSheetSkin(this);
            control.Text = "Reduce utility days upto ";
            control.ID = "lblR10DataLockhead";
            return control;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl BuildR10DaysSpacerLiteral() {
            return new System.Web.UI.LiteralControl("\r\n                                        ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void AddR10DayCountItems(System.Web.UI.WebControls.ListItemCollection items) {
            items.Add(new System.Web.UI.WebControls.ListItem("1", "1"));
            items.Add(new System.Web.UI.WebControls.ListItem("2", "2"));
            items.Add(new System.Web.UI.WebControls.ListItem("3", "3"));
            items.Add(new System.Web.UI.WebControls.ListItem("4", "4"));
            items.Add(new System.Web.UI.WebControls.ListItem("5", "5"));
            items.Add(new System.Web.UI.WebControls.ListItem("6", "6"));
            items.Add(new System.Web.UI.WebControls.ListItem("7", "7"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlRunR10Days() {
            System.Web.UI.WebControls.DropDownList control = new System.Web.UI.WebControls.DropDownList();
            ddlRunR10Days = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "ddlRunR10Days";
            control.AutoPostBack = true;
            AddR10DayCountItems(control.Items);
            control.SelectedIndexChanged += new System.EventHandler(ddlRunR10Days_SelectedIndexChanged);
            return control;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl BuildR10DaysSuffixLiteral() {
            return new System.Web.UI.LiteralControl("\r\n                                        Day(s)\r\n                                    ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlR10Utility() {
            System.Web.UI.WebControls.Panel control = new System.Web.UI.WebControls.Panel();
            pnlR10Utility = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "pnlR10Utility";
            control.Visible = false;
            System.Web.UI.IParserAccessor parser = control;
            parser.AddParsedSubObject(BuildR10LeadingLiteral());
            parser.AddParsedSubObject(__BuildControllblR10head());
            parser.AddParsedSubObject(BuildR10HeadSpacerLiteral());
            parser.AddParsedSubObject(__BuildControlddlRunR10On());
            parser.AddParsedSubObject(BuildR10LineBreakLiteral());
            parser.AddParsedSubObject(__BuildControllblR10DataLockhead());
            parser.AddParsedSubObject(BuildR10DaysSpacerLiteral());
            parser.AddParsedSubObject(__BuildControlddlRunR10Days());
            parser.AddParsedSubObject(BuildR10DaysSuffixLiteral());
            return control;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control955() {
            return new System.Web.UI.LiteralControl("\r\n                                    ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl BuildUtilityNotesR10Literal() {
            return new System.Web.UI.LiteralControl("\r\n                                    ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivUtilityNotesR10() {
            System.Web.UI.HtmlControls.HtmlGenericControl control = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            divUtilityNotesR10 = control;
            control.ID = "divUtilityNotesR10";
            control.Attributes["style"] = "border-top: none;";
            control.Attributes["class"] = "EmailNote";
            System.Web.UI.IParserAccessor parser = control;
            parser.AddParsedSubObject(BuildUtilityNotesR10Literal());
            return control;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control957() {
            return new System.Web.UI.LiteralControl("\r\n                                    ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl BuildUtilityNotesLiteral() {
            return new System.Web.UI.LiteralControl("\r\n                                    ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivUtilityNotes() {
            System.Web.UI.HtmlControls.HtmlGenericControl control = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            divUtilityNotes = control;
            control.ID = "divUtilityNotes";
            control.Attributes["style"] = "border-top: none;";
            control.Attributes["class"] = "NoteBody";
            System.Web.UI.IParserAccessor parser = control;
            parser.AddParsedSubObject(BuildUtilityNotesLiteral());
            return control;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control959() {
            return new System.Web.UI.LiteralControl("\r\n                                </fieldset>\r\n                            </td>\r\n                        </tr>\r\n\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgEmailHrF() {
            System.Web.UI.WebControls.Label control = new System.Web.UI.WebControls.Label();
            lblMsgEmailHrF = control;
            control.ApplyStyleSheetSkin(this);
            control.ID = "lblMsgEmailHrF";
            control.ForeColor = System.Drawing.Color.Red;
            return control;
        }
        #endregion
    }
}
