/*
 * Builds the controls for one stretch of the adm_stdsetting_aspx page, which derives from
 * StdSetting and also serves requests as an IHttpHandler. The stretch covers a dashboard light
 * settings block, a dashboard quick link block, a modulewise utility block with a delete button,
 * and a message label. Each builder creates one control, stores it in the page field of the same
 * name where there is one, sets its ID and properties, and returns it. Panel builders call their
 * children's builders in a fixed order and pass each result to AddParsedSubObject, so call order
 * is render order. Literal builders return raw HTML that opens tags in one sibling and closes them
 * in a later one, so the tables, rows, cells and fieldsets only balance if that order is kept.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// adm_stdsetting_aspx
    /// </summary>
    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the panel that holds the individual dashboard light options and fills it with
        /// twenty-three children. Literal markup from the __control356 to __control369 builders
        /// alternates with two hyperlinks, seven checkboxes, the note label and the note text box.
        /// Twelve literals and eleven server controls are added in strict alternation, so each
        /// control lands inside whatever cell or row the literal just before it opened.
        /// pnlDashboardLightSettings calls this builder after chkDashLight_Options, so the options
        /// panel is built and stored only once that checkbox already exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlDashLight_Options() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // The field is set before any child is built, so page code and event handlers can
            // reach this panel by name once the tree exists, and the field already refers to it
            // while its children are being created.
            this.pnlDashLight_Options = @__ctrl;
            // The page's stylesheet skin is applied before ID and the other properties are
            // assigned. Any property that is set explicitly after this call therefore replaces the
            // value the skin supplied.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlDashLight_Options";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control356();
            // Children are added through IParserAccessor.AddParsedSubObject, the route used for
            // nested markup. For a Panel it appends each control to Controls, so the sequence of
            // the calls below is exactly the sequence in the rendered HTML.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.__BuildControlhlDashLiteNotes();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control358();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.CheckBox @__ctrl4;
            @__ctrl4 = this.__BuildControlchkDashLight_AttnMarkIn();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control359();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.CheckBox @__ctrl6;
            @__ctrl6 = this.__BuildControlchkDashLight_AttnMarkOut();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control360();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.CheckBox @__ctrl8;
            @__ctrl8 = this.__BuildControlchkConsMarkInOut();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control361();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.CheckBox @__ctrl10;
            @__ctrl10 = this.__BuildControlchkDashLight_EmpAttenInOut();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control362();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.CheckBox @__ctrl12;
            @__ctrl12 = this.__BuildControlchkDashLight_PinToStart();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control363();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.HyperLink @__ctrl14;
            @__ctrl14 = this.__BuildControlhpAddToDashLite();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control365();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.CheckBox @__ctrl16;
            @__ctrl16 = this.__BuildControlchkDashLight_LogOutAfterAttn();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control366();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.CheckBox @__ctrl18;
            @__ctrl18 = this.__BuildControlchkDashLight_LogOut();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control367();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.__BuildControllblDashLight_Note();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.__BuildControl__control368();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.TextBox @__ctrl22;
            @__ctrl22 = this.__BuildControltxtDashLight_Note();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.__BuildControl__control369();
            @__parser.AddParsedSubObject(@__ctrl23);
            // Hands the finished panel to the page inspector trace. The array holds the control, a
            // null, two integers and a flag. The flag is false here, as for every server control
            // built in this file, and true for every LiteralControl.
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    154067,
                    5415,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns markup that closes a fieldset, a cell, a row and a table.
        /// pnlDashboardLightSettings adds it as its last child, right after pnlDashLight_Options,
        /// so these closing tags follow all of the light option controls. Placing it earlier would
        /// cut the options off from the fieldset they render in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control370() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </fieldset>
                            </td>
                        </tr>
                    </table>
                ");
            // The integers here follow on from the preceding sibling's call. pnlDashLight_Options
            // passes 154067 and 5415, and 154067 + 5415 = 159482, the first integer passed for
            // this literal.
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    159482,
                    159,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the outer dashboard light settings panel. In order, it adds a hidden field, the
        /// section label lblDashLightSetting, the chkDashLight_Options checkbox and the nested
        /// pnlDashLight_Options panel, separated by literals from __control350 to __control355 and
        /// ending with __control370. Because the nested panel is built from here, it is created
        /// while this panel's own builder is still running. The outer panel's field is assigned
        /// first, the nested panel's field only when its turn in the sequence comes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlDashboardLightSettings() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlDashboardLightSettings = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlDashboardLightSettings";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control350();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.__BuildControlhdnShowDashboardLightSettings();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control351();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblDashLightSetting();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control352();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Two literals are added back to back with no control between them. Each is a separate
            // child, and the order between them still matters for the HTML they produce together.
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control353();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control354();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.CheckBox @__ctrl8;
            @__ctrl8 = this.__BuildControlchkDashLight_Options();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control355();
            @__parser.AddParsedSubObject(@__ctrl9);
            // The nested options panel comes after the checkbox and before the closing literal, so
            // it renders inside the same fieldset as chkDashLight_Options.
            System.Web.UI.WebControls.Panel @__ctrl10;
            @__ctrl10 = this.__BuildControlpnlDashLight_Options();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control370();
            @__parser.AddParsedSubObject(@__ctrl11);
            // This panel's integer pair encloses those of its children: 151749 + 7904 = 159653,
            // which is the first integer passed for __control371, the literal that follows the
            // panel.
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    151749,
                    7904,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the current cell and row, then opens a new row with id DashboardQuickLink and a
        /// first cell of class tdNoLeft. The id is written into the page verbatim, so renaming it
        /// changes what the browser can find under that id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control371() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr id=""DashboardQuickLink"">
            <td class=""tdNoLeft"">
                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    159653,
                    125,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns only a newline and indentation. pnlDashBoardQuickLink adds it as its first
        /// child, ahead of the hidden field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control372() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    159831,
                    22,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hdnDashboardQuicklinkSettings hidden field with only its ID and no value. As
        /// a HiddenField, whatever value page code or client script puts in it is posted back with
        /// the form and restored on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnDashboardQuicklinkSettings() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnDashboardQuicklinkSettings = @__ctrl;
            @__ctrl.ID = "hdnDashboardQuicklinkSettings";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    159853,
                    69,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width table with 15 pixels of top padding and a header cell of class
        /// SpineTDLight. Label86 is added straight after it, and __control374 closes that cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control373() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    <table width=""100%"" style=""padding-top: 15px;"">
                        <tr>
                            <td class=""SpineTDLight"">
                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    159922,
                    188,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the quick link block. It is rendered inside the SpineTDLight header cell
        /// that __control373 leaves open.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel86() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label86 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label86";
            @__ctrl.Text = "Dashboard Quick Link Settings :";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    160110,
                    90,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the header cell and row, then opens a new row, a cell, a fieldset and a legend.
        /// chkDashQuicklink_Options is added inside the legend, and __control375 closes it. The
        /// fieldset stays open until __control381.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control374() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <fieldset>
                                    <legend>
                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    160200,
                    262,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The switch that heads the quick link block and sits in the fieldset legend. AutoPostBack
        /// makes the browser submit the form as soon as the box is ticked or cleared. On that
        /// postback the page raises CheckedChanged, and chkDashQuicklink_Options_CheckedChanged
        /// runs on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDashQuicklink_Options() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDashQuicklink_Options = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDashQuicklink_Options";
            @__ctrl.Text = "Show Dashboard Quick Link";
            @__ctrl.AutoPostBack = true;
            // The handler is attached while the tree is being built, which happens before postback
            // change events are raised for the request. A change made in the browser therefore
            // reaches the handler on the same postback.
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkDashQuicklink_Options_CheckedChanged);
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    160462,
                    218,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the legend and leaves the fieldset body open. pnlDashBoardQuickLink adds
        /// pnlDashQuicklink_Options straight after this literal, so the sub-options render inside
        /// the fieldset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control375() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </legend>
                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    160680,
                    85,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width table with its first row and cell, ready for chkDashQuick_Userlink.
        /// It is the first child of pnlDashQuicklink_Options, so the whole sub-option table lies
        /// inside that panel's markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control376() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <table width=""100%"">
                                            <tr>
                                                <td>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    160821,
                    220,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First quick link sub-option. The onclick attribute is set through IAttributeAccessor,
        /// which writes the string into the rendered markup as it stands, so the browser calls
        /// CheckInOut when the box is clicked. There is no AutoPostBack, so the checked state
        /// reaches the server only with the next postback from some other control. The CssClass
        /// MarkIn appears on the rendered wrapper element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDashQuick_Userlink() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDashQuick_Userlink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDashQuick_Userlink";
            @__ctrl.CssClass = "MarkIn";
            @__ctrl.Text = "Show user define Quick link";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckInOut();");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    161041,
                    192,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first option's cell and row and opens the second row and cell, which
        /// chkDashQuick_Customlink fills.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control377() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    161233,
                    264,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second quick link sub-option, built like chkDashQuick_Userlink but with CssClass
        /// MarkOut. Its onclick calls the same CheckInOut function, so one browser function runs
        /// for both boxes and can tell them apart only through the element or its class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDashQuick_Customlink() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDashQuick_Customlink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDashQuick_Customlink";
            @__ctrl.CssClass = "MarkOut";
            @__ctrl.Text = "Allow user to add custom link";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckInOut();");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    161497,
                    197,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the second option's row and opens a row with inline style display: none, holding
        /// a nested table whose first cell is top-aligned. Label87 and TextBox1 go inside that row.
        /// They are still sent to the browser and still post their values, but they stay out of
        /// view while that style is in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control378() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr style=""display: none;"">
                                                <td>
                                                    <table>
                                                        <tr>
                                                            <td class=""tdAlignTop"">
                                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    161694,
                    507,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold "Note:" caption in the hidden row. It sets both CssClass tdAlignTop and Font.Bold,
        /// so the rendered label carries the class and an inline bold weight at the same time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel87() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label87 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label87";
            @__ctrl.Text = "Note:";
            @__ctrl.CssClass = "tdAlignTop";
            @__ctrl.Font.Bold = true;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    162201,
                    103,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the neighbouring cell in the same row, where TextBox1
        /// is placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control379() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    162304,
                    199,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// MultiLine mode renders the text box as a textarea. Seven rows and a 500 pixel width set
        /// its visible size. Nothing here limits how much text it can hold.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox1";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(500);
            @__ctrl.Rows = 7;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    162503,
                    100,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the nested note table, its cell and row, then the hidden row and the sub-option
        /// table opened by __control376. Only the fieldset is left open, and __control381 closes it
        /// after this panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control380() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                            </tr>
                                        </table>
                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    162603,
                    386,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the quick link sub-options: the two checkboxes in the first two rows and the
        /// hidden note row, wrapped between __control376 and __control380. Because they share one
        /// panel, setting this panel's Visible property adds or removes all of that markup in one
        /// step, separately from chkDashQuicklink_Options in the legend.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlDashQuicklink_Options() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlDashQuicklink_Options = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlDashQuicklink_Options";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control376();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControlchkDashQuick_Userlink();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control377();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.CheckBox @__ctrl4;
            @__ctrl4 = this.__BuildControlchkDashQuick_Customlink();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control378();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControlLabel87();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control379();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.__BuildControlTextBox1();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control380();
            @__parser.AddParsedSubObject(@__ctrl9);
            // The panel's pair ends where the next sibling starts: 160765 + 2236 = 163001, the
            // first integer passed for __control381.
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    160765,
                    2236,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the fieldset, cell, row and table opened by __control373 and __control374. It
        /// must stay the last child of pnlDashBoardQuickLink, after pnlDashQuicklink_Options.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control381() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </fieldset>
                            </td>
                        </tr>
                    </table>
                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    163001,
                    159,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the outer quick link panel from nine children. In order: whitespace,
        /// hdnDashboardQuicklinkSettings, the header-table literal, Label86, the fieldset and
        /// legend literal, chkDashQuicklink_Options, the legend-closing literal,
        /// pnlDashQuicklink_Options, and the literal that closes everything. The structure matches
        /// pnlDashboardLightSettings: a hidden field, a caption, a checkbox in the legend, then a
        /// nested options panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlDashBoardQuickLink() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlDashBoardQuickLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlDashBoardQuickLink";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control372();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.__BuildControlhdnDashboardQuicklinkSettings();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control373();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControlLabel86();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control374();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.CheckBox @__ctrl6;
            @__ctrl6 = this.__BuildControlchkDashQuicklink_Options();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control375();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Panel @__ctrl8;
            @__ctrl8 = this.__BuildControlpnlDashQuicklink_Options();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control381();
            @__parser.AddParsedSubObject(@__ctrl9);
            // 159778 + 3394 = 163172, the first integer passed for __control382, so this pair
            // spans all nine children.
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    159778,
                    3394,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell and row that __control371 opened around the quick link panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control382() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    163172,
                    44,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns only line breaks and indentation. It adds whitespace to the output and no
        /// elements.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control383() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"




        ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    163259,
                    18,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a row with id ModulewiseUtility and a first cell of class tdNoLeft, the same cell
        /// class that __control371 uses for the quick link row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control384() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <tr id=""ModulewiseUtility"">
            <td class=""tdNoLeft"">
                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    163316,
                    90,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that Panel2 adds as its first child, ahead of HiddenField1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control385() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    163444,
                    22,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates HiddenField1 with only its ID. Its value is empty until page code or the posted
        /// form supplies one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHiddenField1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HiddenField1 = @__ctrl;
            @__ctrl.ID = "HiddenField1";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    163466,
                    52,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width table and a SpineTDLight header cell, like __control373, but with a
        /// 15 pixel top margin instead of top padding. Label92 goes into this cell next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control386() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    <table width=""100%"" style=""margin-top: 15px;"">
                        <tr>
                            <td class=""SpineTDLight"">
                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    163518,
                    187,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the modulewise utility block, shown in the header cell opened by
        /// __control386.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel92() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label92 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label92";
            @__ctrl.Text = "Modulewise Utility";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    163705,
                    77,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the header cell and row and opens a row, cell, fieldset and legend, with the same
        /// markup as __control374. Label93 fills the legend.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control387() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <fieldset>
                                    <legend>
                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    163782,
                    262,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Text for the fieldset legend. In this block the legend holds a plain label rather than a
        /// checkbox, so nothing here posts back when it is clicked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel93() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label93 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label93";
            @__ctrl.Text = "Delete Modulewise Data";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    164044,
                    81,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the legend and leaves the fieldset open for Panel3 and __control391.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control388() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </legend>
                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    164125,
                    85,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width table with one row and cell. It is the first child of Panel3, so the
        /// button sits inside that panel's markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control389() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <table width=""100%"">
                                            <tr>
                                                <td>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    164248,
                    220,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The delete button. A Button submits the form when clicked, and during that postback
        /// Click runs btnDeleteModulewiseData_Click on the page. The handler is attached here as
        /// the control is built, so it is in place before postback events are raised.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnDeleteModulewiseData() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnDeleteModulewiseData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDeleteModulewiseData";
            @__ctrl.Text = "Delete Modulewise Data";
            @__ctrl.Click += new System.EventHandler(this.btnDeleteModulewiseData_Click);
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    164468,
                    185,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table opened by __control389, leaving the surrounding fieldset
        /// open.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control390() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                        </table>
                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    164653,
                    194,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the delete button between __control389 and __control390. Its pair, 164210 and 649,
        /// adds up to 164859, the first integer passed for __control391.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel3() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel3";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control389();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnDeleteModulewiseData();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control390();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    164210,
                    649,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the fieldset, cell, row and table opened by __control386 and __control387. It is
        /// the last child of Panel2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control391() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </fieldset>
                            </td>
                        </tr>
                    </table>
                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    164859,
                    159,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the modulewise utility panel in the same shape as the two settings panels:
        /// whitespace, HiddenField1, the header table with Label92, a fieldset whose legend holds
        /// Label93, then Panel3 with the delete button, then the closing markup. Panel3 sits where
        /// the other blocks put their nested options panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel2() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel2";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control385();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.__BuildControlHiddenField1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control386();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControlLabel92();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control387();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControlLabel93();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control388();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Panel @__ctrl8;
            @__ctrl8 = this.__BuildControlPanel3();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control391();
            @__parser.AddParsedSubObject(@__ctrl9);
            // 163406 + 1624 = 165030, the first integer passed for __control392, which follows
            // this panel.
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    163406,
                    1624,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell and row around Panel2, adds a row holding a horizontal rule with 15
        /// pixels of top padding, then opens a 40 pixel high cell with classes padTop10 and
        /// padBotm10. The first integer passed for lblMsgF is 165279, which is 165030 + 249, where
        /// this literal's pair ends.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control392() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td style=""padding-top: 15px"">
                <hr />
            </td>
        </tr>
        <tr>
            <td style=""height: 40px;"" class=""padTop10 padBotm10"">
                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    165030,
                    249,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label placed in the 40 pixel cell opened by __control392. No Text is set here,
        /// so it renders with no message until page code assigns one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgF() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgF = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsgF";
            // The three-argument FromArgb overload takes red, green and blue and sets alpha to
            // 255, so the colour is fully opaque at 93, 123 and 157. The byte-then-int casts keep
            // each component in the range 0 to 255 that the method requires.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(123)))), ((int)(((byte)(157)))));
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    165279,
                    71,
                    false});
            return @__ctrl;
        }
    }
}
