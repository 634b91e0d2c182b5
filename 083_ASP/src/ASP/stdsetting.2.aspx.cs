#pragma warning disable 1591

namespace ASP {
    public partial class adm_stdsetting_aspx : global::StdSetting, global::System.Web.IHttpHandler {
        
        #region Control Tree Building
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control575() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // This whitespace literal only keeps the markup indentation. Removing it does not
            // change how the page looks.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            // Each trace call records the control, then two numbers (a start position and a length
            // in the page markup), then whether it is a literal. Here the last value is true
            // because this is plain text.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 229333, 34, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel97() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label97 = @__ctrl;
            // The skin is applied before ID and Text are set, so the Text set here wins over any
            // Text the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label97";
            @__ctrl.Text = "Google Settings";
            // The final false marks this control as a server control rather than a text literal.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 229367, 74, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control576() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 229441, 30, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control574() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "SpineTD");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control575();
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel97();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control576();
            @__parser.AddParsedSubObject(__ctrl3);
            // The length recorded here is 163, which covers this cell together with its label and
            // both whitespace literals.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 229313, 163, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control573(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            // The heading row holds a single cell. The table has no column span set, so the wide
            // credentials cell in the next row decides the column width.
            @__ctrl1 = this.__BuildControl__control574();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control572() {
            // This heading row has no ID or field of its own. Hiding trGoogleAuthentication leaves
            // this heading visible unless code reaches the row some other way.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // The cells are filled through the Cells collection, not the parser, so this row has
            // exactly the one heading cell that control573 adds.
            this.__BuildControl__control573(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 229279, 228, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control579() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <fieldset>\r\n                                    <legend><b>Google Authentication</b></legend>\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 229614, 318, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGoogleClientId() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGoogleClientId = @__ctrl;
            // ApplyStyleSheetSkin runs first so that the explicit Text below overrides the theme's
            // value. The reverse order would let the skin overwrite it.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGoogleClientId";
            @__ctrl.Text = "Google Client Id ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 229932, 86, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control580() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 230018, 151, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtGoogleClientId() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Storing the control in the field is what lets the page class read and write
            // txtGoogleClientId.Text. The ID set below must stay the same for posted values to map
            // back on postback.
            this.txtGoogleClientId = @__ctrl;
            // The skin is applied before MaxLength and Width so these explicit values take
            // precedence over the theme.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtGoogleClientId";
            // MaxLength only becomes the maxlength attribute in the rendered input. It limits
            // typing in the browser, but a posted value longer than 255 characters still reaches
            // the server unchanged.
            @__ctrl.MaxLength = int.Parse("255", global::System.Globalization.CultureInfo.InvariantCulture);
            // Unit.Parse reads "450px" as 450 pixels. All text boxes on this page share this
            // width, so the inputs line up in one column.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("450px");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 230169, 95, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control581() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 230264, 244, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGoogleClientSecret() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGoogleClientSecret = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGoogleClientSecret";
            @__ctrl.Text = "Google Client Secret ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 230508, 94, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control582() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 230602, 151, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtGoogleClientSecret() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // This field gives the page class access to the secret text box. The text box has no
            // TextMode set, so it renders as a normal single-line input and whatever value is set
            // on it is written into the page markup.
            this.txtGoogleClientSecret = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtGoogleClientSecret";
            // The same 255-character limit applies, and the browser alone enforces it.
            @__ctrl.MaxLength = int.Parse("255", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("450px");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 230753, 99, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control583() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 230852, 244, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGoogleRedirectUrl() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGoogleRedirectUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGoogleRedirectUrl";
            @__ctrl.Text = "Google Redirect Url ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 231096, 92, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control584() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 231188, 151, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtGoogleRedirectUrl() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtGoogleRedirectUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtGoogleRedirectUrl";
            // The same 255-character limit as the other fields. A longer return address cannot be
            // typed in, but it can still be posted.
            @__ctrl.MaxLength = int.Parse("255", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("450px");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 231339, 98, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control585() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 231437, 244, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGoogleRedirectUrlForMobile() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGoogleRedirectUrlForMobile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGoogleRedirectUrlForMobile";
            @__ctrl.Text = "Google Redirect Url For Mobile";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 231681, 111, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control586() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 231792, 151, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtGoogleRedirectUrlForMobile() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtGoogleRedirectUrlForMobile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtGoogleRedirectUrlForMobile";
            // The mobile return address uses the same length and width as the web one, so both fit
            // the same column.
            @__ctrl.MaxLength = int.Parse("255", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("450px");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 231943, 107, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control587() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </fieldset>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 232050, 219, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control578() {
            // Children are added one by one in markup order: literal, label, literal, text box,
            // and so on. Each HTML literal opens tags that a later literal closes. For example,
            // control579 opens fieldset, table, tr and td, and control587 closes them. Moving or
            // dropping one literal without its partner leaves the rendered HTML unbalanced.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            // This literal opens the fieldset, legend, table, first row and first cell. The
            // matching closing tags are only in control587, at the end of this cell.
            __ctrl1 = this.__BuildControl__control579();
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblGoogleClientId();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control580();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtGoogleClientId();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            // Between one label and text box pair and the next, a literal closes the current td
            // and tr and opens a new tr and td. That is how each setting gets its own row in the
            // inner table.
            __ctrl5 = this.__BuildControl__control581();
            @__parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblGoogleClientSecret();
            @__parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control582();
            @__parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControltxtGoogleClientSecret();
            @__parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control583();
            @__parser.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControllblGoogleRedirectUrl();
            @__parser.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control584();
            @__parser.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.WebControls.TextBox __ctrl12;
            __ctrl12 = this.__BuildControltxtGoogleRedirectUrl();
            @__parser.AddParsedSubObject(__ctrl12);
            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control585();
            @__parser.AddParsedSubObject(__ctrl13);
            global::System.Web.UI.WebControls.Label __ctrl14;
            __ctrl14 = this.__BuildControllblGoogleRedirectUrlForMobile();
            @__parser.AddParsedSubObject(__ctrl14);
            global::System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control586();
            @__parser.AddParsedSubObject(__ctrl15);
            global::System.Web.UI.WebControls.TextBox __ctrl16;
            __ctrl16 = this.__BuildControltxtGoogleRedirectUrlForMobile();
            @__parser.AddParsedSubObject(__ctrl16);
            global::System.Web.UI.LiteralControl __ctrl17;
            // This literal closes the last cell, row, table and fieldset that control579 opened.
            // It has to stay the last child added.
            __ctrl17 = this.__BuildControl__control587();
            @__parser.AddParsedSubObject(__ctrl17);
            // The recorded span of 2664 covers the whole credentials fieldset, including all four
            // label and text box pairs.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 229610, 2664, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control577(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            // A single cell holds the whole credentials fieldset, so the inner table inside it
            // controls the label and input layout.
            @__ctrl1 = this.__BuildControl__control578();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrGoogleAuthentication() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // The row is stored in a field and given an ID so that code in the page class can show
            // or hide the whole credentials block at once.
            this.trGoogleAuthentication = @__ctrl;
            @__ctrl.ID = "trGoogleAuthentication";
            this.__BuildControl__control577(@__ctrl.Cells);
            // This row's span of 2772 is larger than its cell's span of 2664 because it also
            // includes the row's own tags.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 229533, 2772, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control590() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <fieldset>\r\n                                    <legend><b>Geolocation for HRMS Mobile Application</b></legend>\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 232419, 336, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGeoLocation() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGeoLocation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGeoLocation";
            @__ctrl.Text = "Geolocation Key ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 232755, 82, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control591() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 232837, 151, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtGeoLocationKey() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // The field lets the page class fill and read the key. While trGeolocation stays
            // hidden, this control exists on the server but is not rendered.
            this.txtGeoLocationKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtGeoLocationKey";
            // The same 255-character client-side limit as the other settings fields.
            @__ctrl.MaxLength = int.Parse("255", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("450px");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 232988, 95, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control592() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </fieldset>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 233083, 219, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control589() {
            // Same pattern as the credentials cell. control590 opens the fieldset and table, and
            // control592 closes them, with a single label and text box pair in between.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            // This opens the fieldset and table for the location key. It is balanced by control592
            // below.
            __ctrl1 = this.__BuildControl__control590();
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblGeoLocation();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control591();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtGeoLocationKey();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            // This closes what control590 opened and must remain the final child of this cell.
            __ctrl5 = this.__BuildControl__control592();
            @__parser.AddParsedSubObject(__ctrl5);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 232415, 892, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control588(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            // A single cell holds the location fieldset, mirroring the credentials row.
            @__ctrl1 = this.__BuildControl__control589();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrGeolocation() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // Assigning the field before building the cells means the row is reachable even while
            // its children are still being created.
            this.trGeolocation = @__ctrl;
            @__ctrl.ID = "trGeolocation";
            // This row starts hidden. A control with Visible false renders no markup at all, so
            // txtGeoLocationKey is not sent to the browser and posts back no value until code sets
            // this row visible again.
            @__ctrl.Visible = false;
            this.__BuildControl__control588(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 232331, 1007, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control571(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            // Row order is heading, then trGoogleAuthentication, then trGeolocation. Any code that
            // finds rows by position depends on this order. Code that uses the row fields or IDs
            // does not.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control572();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControltrGoogleAuthentication();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControltrGeolocation();
            __ctrl.Add(__ctrl3);
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblGoogleSettings() {
            // Builds the settings table that holds three rows in order: the heading row, the
            // sign-in credentials row and the location key row. CellSpacing and CellPadding are
            // both 0, so any spacing comes from the "SpineTabBody" style class.
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblGoogleSettings = @__ctrl;
            // Parsing with InvariantCulture makes "0" read the same whatever the server's culture
            // is.
            @__ctrl.CellSpacing = int.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.CellPadding = int.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "SpineTabBody");
            @__ctrl.ID = "tblGoogleSettings";
            // Rows are added to the Rows collection directly rather than through the parser, so
            // their order here is the order they render in.
            this.__BuildControl__control571(@__ctrl.Rows);
            // The table's span of 4215 covers all three rows it contains.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 229155, 4215, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control593() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // This literal is whitespace between the two settings tables. It affects only the
            // spacing of the page source.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 233370, 24, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control598() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 233573, 34, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel117() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // The field lets the page class change the directory heading text. The ID "Label117"
            // must stay unique within the naming container.
            this.Label117 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label117";
            @__ctrl.Text = "Azure AD Settings";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 233607, 77, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control599() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 233684, 30, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control597() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "SpineTD");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control598();
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel117();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control599();
            @__parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 233553, 166, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control596(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            // The directory section heading row has one cell, the same as the first section.
            @__ctrl1 = this.__BuildControl__control597();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control595() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // This row has no ID or field, so code can reach it only by its position in the
            // table's row collection.
            this.__BuildControl__control596(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 233519, 231, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control602() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // This literal opens fieldset, table, tr and td for the directory settings. The
            // closing tags are in literals added after the client id row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <fieldset>\r\n                                    <legend><b>Azure AD Authentication</b></legend>\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 233858, 320, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel122() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // The Label122 and Label118 fields are the tenant id and client id captions. Their
            // numbers do not follow field order, so match them by ID and not by number.
            this.Label122 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label122";
            @__ctrl.Text = "Azure AD Tenant Id";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 234178, 78, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control603() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 234256, 151, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAzureADTenantId() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // This field gives the page class access to the tenant id box. Its ID has to stay
            // stable for the posted value to be restored to this control.
            this.txtAzureADTenantId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAzureADTenantId";
            @__ctrl.MaxLength = int.Parse("255", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("450px");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 234407, 96, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control604() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // This ends the tenant id row and starts the client id row, in the same way as between
            // the credentials fields.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 234503, 244, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel118() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label118 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label118";
            @__ctrl.Text = "Azure AD Client Id";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 234747, 78, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control605() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 234825, 151, true });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAzureADClientId() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // The client id box follows the same pattern as the tenant id box: a 255-character
            // browser limit and a width of 450 pixels.
            this.txtAzureADClientId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAzureADClientId";
            @__ctrl.MaxLength = int.Parse("255", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("450px");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 234976, 96, false });
            return @__ctrl;
        }
        
        /// <remarks>
        /// Auto-generated method.
        ///
        /// Modifications made to this method will be lost if it is regenerated.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control606() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // This literal closes the client id row and opens another tr and td. A later child of
            // the same cell has to close them, or the fieldset stays open.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 235072, 244, true });
            return @__ctrl;
        }
        
        #endregion
    }
}

#pragma warning restore 1591
