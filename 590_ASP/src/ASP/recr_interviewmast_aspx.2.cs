/*
 * Builds the server control tree for the interview page. FrameworkInitialize runs the base
 * initialization and then __BuildControlTree, which sets page-wide options and registers two
 * content templates that fill the master page's HeadContentPlaceHolder and BodyContentPlaceHolder.
 * The body builder adds, in order, a ScriptManager, UpdatePanel3 (its content comes from
 * __BuildControl__control8 through a template), the upload dialog pnlFileUpload, a hidden button
 * and ModalPopupExtender1 that shows that panel, and an inline script. Each builder creates one
 * control, stores it in its page field where there is one, and applies the skin before setting its
 * own properties. It then passes the control to __PageInspector_SetTraceData and returns it to a
 * parent that appends it with AddParsedSubObject. Literal controls carry HTML fragments that open
 * and close around the server controls, so the order of appends is the render order and must be
 * kept.
 */
namespace ASP {
    
    
    public partial class recr_interviewmast_aspx : global::InterviewMast, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so the lookup through __PageInspector_LoadHelper("SetTraceData") runs once per
        /// type when the class is first used, and every page instance shares the result.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Template body for UpdatePanel3. Nothing calls it directly: it is wrapped in a
        /// CompiledTemplateBuilder and runs when the panel instantiates its ContentTemplate, with
        /// the panel's content container as __ctrl. It appends 67 children, alternating literal
        /// markup with server controls: the header label, the IMtdNotes cell, MultiView1, a run of
        /// hidden fields and four SqlDataSources, the QAS popup group, and the
        /// btnConfirmYes/btnConfirmNo pair. Each literal must stay next to the control it
        /// surrounds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control9();
            // Cast once and reused for every append, so the children land in the container's
            // Controls collection in exactly the order of these calls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            // lblHeader is assigned to its page field inside its builder, so the field is only set
            // once the template has been instantiated, not when the page object is created.
            @__ctrl3 = this.__BuildControllblHeader();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.__BuildControlIMtdNotes();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl6);
            // MultiView renders only its active view, so much of the template's visible content
            // depends on which view server code selects.
            System.Web.UI.WebControls.MultiView @__ctrl7;
            @__ctrl7 = this.__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control285();
            @__parser.AddParsedSubObject(@__ctrl8);
            // The hidden fields, such as hdnVacancyId, hdnCandidateId and hdnInterviewId, sit
            // inside the UpdatePanel. Their values are posted back and re-rendered on partial
            // updates together with the visible content around them.
            System.Web.UI.WebControls.HiddenField @__ctrl9;
            @__ctrl9 = this.__BuildControlhdnVacancyId();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control286();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.HiddenField @__ctrl11;
            @__ctrl11 = this.__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control287();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.HiddenField @__ctrl13;
            @__ctrl13 = this.__BuildControlhdnCandidateId();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control288();
            @__parser.AddParsedSubObject(@__ctrl14);
            // A SqlDataSource renders no visible markup, so its position here only fixes where it
            // sits in the control tree, not anything on screen.
            System.Web.UI.WebControls.SqlDataSource @__ctrl15;
            @__ctrl15 = this.__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.__BuildControl__control289();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.SqlDataSource @__ctrl17;
            @__ctrl17 = this.__BuildControlSqlDataSource2();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.__BuildControl__control290();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.HiddenField @__ctrl19;
            @__ctrl19 = this.__BuildControlhdnVacReqField();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.__BuildControl__control291();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.SqlDataSource @__ctrl21;
            @__ctrl21 = this.__BuildControlSqlDataSource3();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.__BuildControl__control292();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.SqlDataSource @__ctrl23;
            @__ctrl23 = this.__BuildControlSqlDataSource4();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.__BuildControl__control293();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.HiddenField @__ctrl25;
            @__ctrl25 = this.__BuildControlhdnInterviewId();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.__BuildControl__control294();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.HiddenField @__ctrl27;
            @__ctrl27 = this.__BuildControlhdnInterViewSch();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.__BuildControl__control295();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.HiddenField @__ctrl29;
            @__ctrl29 = this.__BuildControlhdnRowID();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.__BuildControl__control296();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.HiddenField @__ctrl31;
            @__ctrl31 = this.__BuildControlhdnPreJoinEntryDone();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.__BuildControl__control297();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.HiddenField @__ctrl33;
            @__ctrl33 = this.__BuildControlhdnHRCode();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.__BuildControl__control298();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.HiddenField @__ctrl35;
            @__ctrl35 = this.__BuildControlhdnCandidateName();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.__BuildControl__control299();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.HiddenField @__ctrl37;
            @__ctrl37 = this.__BuildControlhdnVacancyHead();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl38;
            @__ctrl38 = this.__BuildControl__control300();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.WebControls.HiddenField @__ctrl39;
            @__ctrl39 = this.__BuildControlhdnShowratingInterviewQAS();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.__BuildControl__control301();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.HiddenField @__ctrl41;
            @__ctrl41 = this.__BuildControlhdnTotalRating();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.__BuildControl__control302();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.WebControls.HiddenField @__ctrl43;
            @__ctrl43 = this.__BuildControlhdnlinkSelected();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.__BuildControl__control303();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.HiddenField @__ctrl45;
            @__ctrl45 = this.__BuildControlhdnUpdateInterviewStatus();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.__BuildControl__control304();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.WebControls.HiddenField @__ctrl47;
            @__ctrl47 = this.__BuildControlhdnInterViewLocation();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.__BuildControl__control305();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.HiddenField @__ctrl49;
            @__ctrl49 = this.__BuildControlhdnInterViewLink();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.__BuildControl__control306();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.HiddenField @__ctrl51;
            @__ctrl51 = this.__BuildControlhdnCandiId();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.__BuildControl__control307();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.LiteralControl @__ctrl53;
            @__ctrl53 = this.__BuildControl__control308();
            @__parser.AddParsedSubObject(@__ctrl53);
            // The QAS popup group is appended as a hidden-target button, a ModalPopupExtender, the
            // lnkQAS link and Panel3. An AjaxControlToolkit extender finds its target and popup by
            // ID strings, so renaming any of these controls must be mirrored in the extender's
            // builder.
            System.Web.UI.WebControls.Button @__ctrl54;
            @__ctrl54 = this.__BuildControlhiddenTargetControlForModalPopup_QAS();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.LiteralControl @__ctrl55;
            @__ctrl55 = this.__BuildControl__control309();
            @__parser.AddParsedSubObject(@__ctrl55);
            AjaxControlToolkit.ModalPopupExtender @__ctrl56;
            @__ctrl56 = this.__BuildControlLinkButton1_ModalPopupExtender();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.LiteralControl @__ctrl57;
            @__ctrl57 = this.__BuildControl__control310();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.WebControls.LinkButton @__ctrl58;
            @__ctrl58 = this.__BuildControllnkQAS();
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.LiteralControl @__ctrl59;
            @__ctrl59 = this.__BuildControl__control311();
            @__parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.WebControls.Panel @__ctrl60;
            @__ctrl60 = this.__BuildControlPanel3();
            @__parser.AddParsedSubObject(@__ctrl60);
            System.Web.UI.LiteralControl @__ctrl61;
            @__ctrl61 = this.__BuildControl__control314();
            @__parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.LiteralControl @__ctrl62;
            @__ctrl62 = this.__BuildControl__control315();
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.LiteralControl @__ctrl63;
            @__ctrl63 = this.__BuildControl__control316();
            @__parser.AddParsedSubObject(@__ctrl63);
            // btnConfirmYes and btnConfirmNo are the last server controls in the template, so they
            // render after Panel3 and the literal blocks that precede them.
            System.Web.UI.WebControls.Button @__ctrl64;
            @__ctrl64 = this.__BuildControlbtnConfirmYes();
            @__parser.AddParsedSubObject(@__ctrl64);
            System.Web.UI.LiteralControl @__ctrl65;
            @__ctrl65 = this.__BuildControl__control317();
            @__parser.AddParsedSubObject(@__ctrl65);
            System.Web.UI.WebControls.Button @__ctrl66;
            @__ctrl66 = this.__BuildControlbtnConfirmNo();
            @__parser.AddParsedSubObject(@__ctrl66);
            System.Web.UI.LiteralControl @__ctrl67;
            @__ctrl67 = this.__BuildControl__control318();
            @__parser.AddParsedSubObject(@__ctrl67);
        }
        
        /// <summary>
        /// Creates the only trigger for UpdatePanel3. A PostBackTrigger makes the named control
        /// submit a full-page postback instead of an asynchronous one, which file uploads need
        /// because FileUpload content is not sent in a partial postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control320() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            // Must equal the ID set in __BuildControlbtnUpload. That button lives in pnlFileUpload
            // outside this update panel, and the trigger finds it only by this string, so renaming
            // either side breaks the lookup.
            @__ctrl.ControlID = "btnUpload";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Triggers collection that __BuildControlUpdatePanel3 passes in; the trigger is
        /// cast to the base UpdatePanelTrigger, the type the collection's Add takes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control319(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control320();
            @__ctrl.Add(((System.Web.UI.UpdatePanelTrigger)(@__ctrl1)));
        }
        
        /// <summary>
        /// Creates UpdatePanel3 and stores it in the page field first, so other page code can reach
        /// the panel through this.UpdatePanel3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel3() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The content is a template rather than prebuilt children. The builder defers
            // __BuildControl__control8 until the panel instantiates its content, and only then are
            // fields such as lblHeader and MultiView1 assigned.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8));
            @__ctrl.ID = "UpdatePanel3";
            // The Triggers collection belongs to the panel itself, so this call fills it in place
            // rather than assigning a new collection.
            this.__BuildControl__control319(@__ctrl.Triggers);
            // Every builder reports its control through the same five-element array: the control,
            // null, two integers and a flag. In this file the flag is true for the literal
            // builders and false for the server controls.
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 17928, 71821, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating UpdatePanel3 from pnlFileUpload in the body placeholder. Like each
        /// direct child of the body template it gets TemplateControl set to this page; the literals
        /// nested inside pnlFileUpload do not.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control321() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 89749, 8, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens divUploadHeader, the element ModalPopupExtender1 names as its drag handle. It is
        /// plain markup rather than a server control, so this id and the extender's string must
        /// stay identical.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control322() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <div id=\"divUploadHeader\">\r\n            ");
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 89827, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes divUploadHeader after the icon and caption, so the whole header strip, icon
        /// included, works as the drag handle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control323() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <i class=\"fas fa-upload\" style=\"font-size: 20px;\"></i>\r\n            Upload File(s)\r\n        </div>\r\n        ");
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 89922, 122, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label for the upload dialog, stored in lblFileMsg so server code can set its
        /// text. ApplyStyleSheetSkin runs first, so the CssClass and red ForeColor set afterwards
        /// win over any skin values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFileMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFileMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "spnErrMsg";
            @__ctrl.ID = "lblFileMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 90044, 91, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the attachment table and its first row and cell; the following literals close and
        /// reopen cells in step. For example, this literal opens a td, Label2 renders, control325
        /// closes that td and opens the next, FileUpload1 renders, and control326 closes the row
        /// and starts the second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control324() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    ");
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 90135, 79, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the first upload slot. Three label/FileUpload pairs, Label2/FileUpload1,
        /// Label5/FileUpload2 and Label6/FileUpload3, make up the three table rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Attachment 1";
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 90214, 70, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control325() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    ");
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 90284, 67, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// First file input. Each FileUpload is set to 350 pixels wide and stored in its page
        /// field, so server code can read the file it posts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload __BuildControlFileUpload1() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.FileUpload1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FileUpload1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(350);
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 90351, 64, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control326() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 90415, 104, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Attachment 2";
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 90519, 70, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control327() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    ");
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 90589, 67, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload __BuildControlFileUpload2() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.FileUpload2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FileUpload2";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(350);
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 90656, 64, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control328() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 90720, 104, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Attachment 3";
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 90824, 70, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control329() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    ");
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 90894, 67, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload __BuildControlFileUpload3() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.FileUpload3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FileUpload3";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(350);
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 90961, 64, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the third row and opens a fourth whose first cell is empty, so the Upload and
        /// Close buttons line up under the file inputs rather than under the captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control330() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td></td>\r\n                <td>\r\n                    ");
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 91025, 131, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Upload button handled by btnUpload_Click. OnClientClick returns the result of
        /// validateFileUpload(): if that returns false the browser cancels the submit and the
        /// server handler never runs. UpdatePanel3's PostBackTrigger names this ID, so a click
        /// makes a full postback that carries the selected files.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnUpload() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnUpload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnUpload";
            @__ctrl.OnClientClick = "return validateFileUpload()";
            @__ctrl.Text = "Upload";
            @__ctrl.Click += new System.EventHandler(this.btnUpload_Click);
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 91156, 153, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control331() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 91309, 22, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnClose() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClose = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnClose";
            @__ctrl.Text = "Close";
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 91331, 56, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last cell, row and table that control324 opened. It must stay the final child
        /// so the panel's HTML is well formed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control332() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    ");
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 91387, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the upload dialog. Its ID pnlFileUpload is ModalPopupExtender1's PopupControlID,
        /// and RecrUploadPnl styles it. Its 20 children are appended in markup order so the header
        /// div and the table nest correctly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlFileUpload() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlFileUpload = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "RecrUploadPnl";
            @__ctrl.ID = "pnlFileUpload";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control322();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control323();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllblFileMsg();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control324();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control325();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.FileUpload @__ctrl7;
            @__ctrl7 = this.__BuildControlFileUpload1();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control326();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control327();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.FileUpload @__ctrl11;
            @__ctrl11 = this.__BuildControlFileUpload2();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control328();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control329();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.FileUpload @__ctrl15;
            @__ctrl15 = this.__BuildControlFileUpload3();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.__BuildControl__control330();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Button @__ctrl17;
            @__ctrl17 = this.__BuildControlbtnUpload();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.__BuildControl__control331();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.Button @__ctrl19;
            @__ctrl19 = this.__BuildControlbtnClose();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.__BuildControl__control332();
            @__parser.AddParsedSubObject(@__ctrl20);
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 89757, 1708, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control333() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 91465, 6, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden button that exists only as the extender's TargetControlID. The extender needs a
        /// target, and a button that is never displayed means no visible click opens the dialog, so
        /// it has to be shown through the extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlhiddenTargetControlForModalPopup() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.hiddenTargetControlForModalPopup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The inline display: none style set next hides the button in the browser while it
            // still renders, so the extender can find its element.
            @__ctrl.ID = "hiddenTargetControlForModalPopup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 91471, 89, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control334() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 91560, 6, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Configures the modal behaviour for pnlFileUpload. BehaviorID gives client script a fixed
        /// name, programmaticModalPopupBehavior, for finding the popup and showing or hiding it,
        /// whatever client IDs the controls end up with.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlModalPopupExtender1() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.ModalPopupExtender1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Dragging is limited to divUploadHeader, the header div that control322 writes inside
            // the panel.
            @__ctrl.PopupDragHandleControlID = "divUploadHeader";
            @__ctrl.ID = "ModalPopupExtender1";
            // Names the CSS class for the overlay drawn behind the open dialog.
            @__ctrl.BackgroundCssClass = "modalBackground";
            @__ctrl.BehaviorID = "programmaticModalPopupBehavior";
            @__ctrl.PopupControlID = "pnlFileUpload";
            // The two flags are combined with a bitwise or, so the dialog is recentred both when
            // the window scrolls and when it is resized.
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowScroll | AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            // The target and the popup are both matched by these ID strings, so they must follow
            // the IDs set in their builders.
            @__ctrl.TargetControlID = "hiddenTargetControlForModalPopup";
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 91566, 379, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Inline script defining showConfirBox, which shows the element with id myModal1 through
        /// modal('show') and sets the onclick of the element with id img1 to hide it. Because
        /// onclick is assigned rather than added, two calls still leave one handler. An element
        /// with id img1 must exist; if getElementById returns null, setting onclick throws after
        /// the dialog is already shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control335() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    <script>\r\n\r\n        function showConfirBox() {\r\n\r\n            var btnClose = document.getElementById(\'img1\');\r\n            \r\n            $(\'#myModal1\').modal(\'show\');\r\n\r\n            btnClose.onclick = function () {\r\n\r\n            $(\'#myModal1\').modal(\'hide\');\r\n            }\r\n            //$(\'#ctl00_BodyContentPlaceHolder_btnConfirmNo\').onclick = function () {\r\n            //    $(\'#myModal1\').modal(\'hide\');\r\n            //}\r\n\r\n           \r\n        }\r\n    </script>\r\n");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {  @__ctrl, null, 91945, 478, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the BodyContentPlaceHolder content. It runs as a template, so __ctrl is the
        /// container supplied by the master page's placeholder. It appends eleven children in
        /// order: a literal, ScriptManager2, a literal, UpdatePanel3, then the upload panel, its
        /// hidden target button, ModalPopupExtender1 and finally the script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // ASP.NET AJAX controls need a ScriptManager that comes before them in the control
            // tree, so it is appended ahead of UpdatePanel3 and the extender.
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.__BuildControlScriptManager2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.__BuildControlUpdatePanel3();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control321();
            @__parser.AddParsedSubObject(@__ctrl5);
            // pnlFileUpload is a sibling of UpdatePanel3, not a child, so the upload form sits
            // outside the asynchronous update region.
            System.Web.UI.WebControls.Panel @__ctrl6;
            @__ctrl6 = this.__BuildControlpnlFileUpload();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control333();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Button @__ctrl8;
            @__ctrl8 = this.__BuildControlhiddenTargetControlForModalPopup();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control334();
            @__parser.AddParsedSubObject(@__ctrl9);
            AjaxControlToolkit.ModalPopupExtender @__ctrl10;
            @__ctrl10 = this.__BuildControlModalPopupExtender1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control335();
            @__parser.AddParsedSubObject(@__ctrl11);
        }
        
        /// <summary>
        /// Sets the page-wide options and registers the content templates. FrameworkInitialize
        /// calls it once, with this page as __ctrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(recr_interviewmast_aspx @__ctrl) {
            // The page renders inside this master page, so its content only appears through the
            // AddContentTemplate registrations below.
            this.MasterPageFile = "~/MasterPg.master";
            this.EnableEventValidation = true;
            // With Always, view state is encrypted on every response, not only when a control asks
            // for encryption.
            this.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            this.MaintainScrollPositionOnPostBack = true;
            // InitializeCulture runs before any content template is registered or built, so the
            // culture is in place for the controls created afterwards.
            this.InitializeCulture();
            // Each key must match a ContentPlaceHolder ID in MasterPg.master. Each builder is
            // deferred in a CompiledTemplateBuilder and runs when the master instantiates that
            // placeholder.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // With a master page, only the content templates carry markup, so the page's own
            // direct children are just these whitespace literals.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 748943994;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
