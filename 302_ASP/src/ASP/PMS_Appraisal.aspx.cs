/*
 * Builds the control tree for the appraisal page. FrameworkInitialize sets page-wide options,
 * points the page at its master page and registers two content templates. One of them,
 * __BuildControlBodyContent, fills the body placeholder with labels, a table row, a long run of
 * hidden fields and an unsaved-data confirmation dialog. Each __BuildControl* method shown creates
 * one control, links it to this page, passes it to __PageInspector_SetTraceData and returns it,
 * and the body method adds the results strictly in call order, so literal markup fragments and
 * server controls interleave as written. A separate factory type creates page instances through a
 * direct constructor call.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// pms_appraisal_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class pms_appraisal_aspx : global::PMS_Appraisal, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns the literal that closes the enclosing layout and opens the unsaved-data dialog.
        /// Its text ends inside an open table cell, so the siblings added right after it must stay
        /// in this order for the cell, row, table and dialog div to close properly: a whitespace
        /// literal, then btnOkUnsaved, then the closing literal from __BuildControl__control450.
        /// DebuggerNonUserCode makes the debugger step over this method by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control448() {
            // The control lives only in this local until it is returned; literal builders keep no
            // page field, so the caller's reference is the only handle to it.
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 447 "..\..\PMS_Appraisal.aspx"
            // The text closes an outer cell, row, table and div, then emits an empty
            // divConfirmSaveBackdrop. It then opens divConfirmSave with a red header cell reading
            // Unsaved Data, a warning that changing tab loses unsaved data, and a new cell for the
            // buttons. These divs are plain markup rather than server controls, so server code has
            // no field for them and cannot reach them by ID.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n    <div id=\"divConfirmSaveBackdrop\">\r\n    </div>\r\n    <div id=\"divConfirmSave\">\r\n        <table class=\"appraisalTableFullWidth\">\r\n            <tr>\r\n                <td style=\"padding: 5px; background-color: #F86363; color: White; font-size: 14px;\">Unsaved Data\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"padding-top: 10px;\">\r\n                    <span style=\"font-size: 15px;\">Are you sure you want to change Tab,<br />\r\n                        all unsaved data will be lost</span>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            
            #line default
            #line hidden
            // The literal's TemplateControl is set to this page, which ties it to the page as its
            // containing template, like every other control built here.
            @__ctrl.TemplateControl = this;
            // Passes an object array to __PageInspector_SetTraceData: the finished literal, a
            // null, two integers and true. The call comes after configuration and just before
            // return, so it always receives the control exactly as it will be added.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        130454,
                        707,
                        true});
            // Returned rather than added here: __BuildControlBodyContent decides where the literal
            // goes, and its position among the container's children is what places this markup in
            // the output.
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a literal holding only a line break and indentation. It sits between the
        /// dialog's open button cell and btnOkUnsaved, so it affects only the whitespace in the
        /// rendered HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control449() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 446 "..\..\PMS_Appraisal.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            
            #line default
            #line hidden
            // Linked to the page like the other literals, even though it carries only whitespace.
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        131221,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the server button labelled Save And Continue that sits inside the confirmation
        /// dialog. Unlike the literal builders, it stores the button in the page field
        /// btnOkUnsaved, applies the style sheet skin and subscribes btnSave_Click. A click
        /// therefore posts the form back and runs that handler during postback event processing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnOkUnsaved() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            
            #line 443 "..\..\PMS_Appraisal.aspx"
            // A new Button is made on every build, so the Click subscription below belongs to this
            // page instance alone.
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 445 "..\..\PMS_Appraisal.aspx"
            // The button is stored in the page field straight after creation, so page code can
            // reach it by name. The property assignments below act on the same object whichever
            // reference is used.
            this.btnOkUnsaved = @__ctrl;
            
            #line default
            #line hidden
            
            #line 445 "..\..\PMS_Appraisal.aspx"
            // As with the literals, the containing template is the page itself, the same object
            // that owns btnSave_Click.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 444 "..\..\PMS_Appraisal.aspx"
            // The page's style sheet skin is applied before Text and ID are set, so the values
            // assigned below override any values the skin supplies. If this call came after those
            // assignments, the skin could overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 445 "..\..\PMS_Appraisal.aspx"
            // The caption is fixed in code here. If page code assigns Text later in the lifecycle,
            // the later value is the one that renders.
            @__ctrl.Text = "Save And Continue";
            
            #line default
            #line hidden
            
            #line 445 "..\..\PMS_Appraisal.aspx"
            // The ID, combined with any naming containers into the UniqueID, is how the posted
            // form identifies this button as the source of a click. Any lookup by ID must use
            // btnOkUnsaved exactly.
            @__ctrl.ID = "btnOkUnsaved";
            
            #line default
            #line hidden
            
            #line 445 "..\..\PMS_Appraisal.aspx"
            // btnSave_Click is the only handler attached here. Pressing the button posts back and
            // raises Click, which runs that method with this button as sender.
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            
            #line default
            #line hidden
            // Traced only after ID, text, skin and handler are all in place. Unlike the literal
            // builders, this call passes false as the last array element.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        131243,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the literal that finishes the dialog: a Cancel input with id btnCancelUnsaved,
        /// then closing tags for the cell, row, table and divConfirmSave. The input has type button
        /// and is not a server control, so clicking it neither submits the form nor reaches any
        /// server handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control450() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 446 "..\..\PMS_Appraisal.aspx"
            // This text must be added after btnOkUnsaved, so that both buttons share the cell
            // opened by the literal from __BuildControl__control448 before the tags close.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <input type=\"button\" id=\"btnCancelUnsaved\" value=\"Cancel\" />\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n");
            
            #line default
            #line hidden
            
            #line 449 "..\..\PMS_Appraisal.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // Traced last, as in every builder here, once the text and template link are final.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        131339,
                        156,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the body placeholder's container, passed in as __ctrl, with the page body. Each
        /// child is built through its __BuildControl* method and immediately added with
        /// AddParsedSubObject, so children end up in exactly the order of these calls, which is the
        /// order they render in. Literal fragments open and close tags around the server controls,
        /// so moving any child breaks the nesting of the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(global::System.Web.UI.Control @__ctrl) {
            
            #line 448 "..\..\PMS_Appraisal.aspx"
            // The first child is the literal from __BuildControl__control4; everything below
            // renders after it.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control4();
            
            #line default
            #line hidden
            // Children are added through IParserAccessor rather than Controls.Add.
            // __BuildControlTree uses the same interface for the page's own top-level children.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 448 "..\..\PMS_Appraisal.aspx"
            // Each child is added straight after it is built. Every child below follows the same
            // build-then-add pairing, and every one of the 134 built here is added.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 443 "..\..\PMS_Appraisal.aspx"
            // lblHeading is a Label, but the parser accessor treats it like any literal: it is
            // appended as the next child with no special handling.
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblHeading();
            
            #line default
            #line hidden
            
            #line 448 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 449 "..\..\PMS_Appraisal.aspx"
            // lblMsg follows a literal from __BuildControl__control5, and lblErrMsg follows
            // another from __BuildControl__control6. Keeping each label after its own literal
            // keeps their rendered positions as written.
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control5();
            
            #line default
            #line hidden
            
            #line 448 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 449 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblMsg();
            
            #line default
            #line hidden
            
            #line 448 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 447 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control6();
            
            #line default
            #line hidden
            
            #line 448 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 447 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblErrMsg();
            
            #line default
            #line hidden
            
            #line 448 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 448 "..\..\PMS_Appraisal.aspx"
            // The literal from __BuildControl__control7 must precede trpmsbody, and the one from
            // __BuildControl__control387 must follow it, because the row is rendered between them.
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control7();
            
            #line default
            #line hidden
            
            #line 447 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 448 "..\..\PMS_Appraisal.aspx"
            // trpmsbody is a server-side table row added as a single child. Whatever it holds is
            // built by its own builder and rendered in this one position.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8 = this.@__BuildControltrpmsbody();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 452 "..\..\PMS_Appraisal.aspx"
            // From here on, 61 HiddenField controls follow, from hdnCallFrm to hdnWtgRating. Each
            // is preceded by its own literal, built in ascending order from
            // __BuildControl__control387 to __BuildControl__control447.
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control387();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 454 "..\..\PMS_Appraisal.aspx"
            // Each HiddenField renders as an input of type hidden whose value is submitted with
            // the form. Its value is therefore available on the server after every postback.
            global::System.Web.UI.WebControls.HiddenField @__ctrl10 = this.@__BuildControlhdnCallFrm();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            // View state of child controls is matched to them by their position in the collection.
            // This order therefore also decides which saved state each control receives on
            // postback, not just where its markup appears.
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 455 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control388();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 456 "..\..\PMS_Appraisal.aspx"
            // txtHFld is built as a HiddenField, like its neighbours, so it renders no visible
            // input despite its prefix.
            global::System.Web.UI.WebControls.HiddenField @__ctrl12 = this.@__BuildControltxtHFld();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 457 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control389();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            
            #line 458 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl14 = this.@__BuildControlhdnFilterCond();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl14);
            
            #line default
            #line hidden
            
            #line 459 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control390();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl15);
            
            #line default
            #line hidden
            
            #line 460 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl16 = this.@__BuildControlhdnEmp();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl16);
            
            #line default
            #line hidden
            
            #line 461 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control391();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl17);
            
            #line default
            #line hidden
            
            #line 462 "..\..\PMS_Appraisal.aspx"
            // The builder and control here are spelled HdnPeriod with a capital H, unlike the
            // lowercase hdn prefix around it. C# names are case-sensitive, so any code referring
            // to it must match that case exactly.
            global::System.Web.UI.WebControls.HiddenField @__ctrl18 = this.@__BuildControlHdnPeriod();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl18);
            
            #line default
            #line hidden
            
            #line 463 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control392();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl19);
            
            #line default
            #line hidden
            
            #line 464 "..\..\PMS_Appraisal.aspx"
            // Hidden fields render no visible element. Their place in this sequence affects only
            // where each input sits in the form markup and which view-state slot it takes, not the
            // layout the user sees.
            global::System.Web.UI.WebControls.HiddenField @__ctrl20 = this.@__BuildControlhdnScoreWithoutDesi();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl20);
            
            #line default
            #line hidden
            
            #line 465 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control393();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl21);
            
            #line default
            #line hidden
            
            #line 466 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl22 = this.@__BuildControlhdnEmpWStage();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl22);
            
            #line default
            #line hidden
            
            #line 467 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control394();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl23);
            
            #line default
            #line hidden
            
            #line 468 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl24 = this.@__BuildControlhdnMaxwStage();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl24);
            
            #line default
            #line hidden
            
            #line 469 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl25 = this.@__BuildControl__control395();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl25);
            
            #line default
            #line hidden
            
            #line 470 "..\..\PMS_Appraisal.aspx"
            // hdnAllowTrainingReq and hdnAddTrainingReqFilterCond are separate controls with
            // separate literals before them, so each posts its own value even though their names
            // share a stem.
            global::System.Web.UI.WebControls.HiddenField @__ctrl26 = this.@__BuildControlhdnAllowTrainingReq();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl26);
            
            #line default
            #line hidden
            
            #line 471 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl27 = this.@__BuildControl__control396();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl27);
            
            #line default
            #line hidden
            
            #line 472 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl28 = this.@__BuildControlhdnAddTrainingReqFilterCond();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl28);
            
            #line default
            #line hidden
            
            #line 473 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl29 = this.@__BuildControl__control397();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl29);
            
            #line default
            #line hidden
            
            #line 454 "..\..\PMS_Appraisal.aspx"
            // A HiddenField raises ValueChanged on postback when the posted value differs from the
            // one it held before, which page code may subscribe to. No handler is attached to any
            // hidden field in this method.
            global::System.Web.UI.WebControls.HiddenField @__ctrl30 = this.@__BuildControlhdnFilter_Emp();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl30);
            
            #line default
            #line hidden
            
            #line 455 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl31 = this.@__BuildControl__control398();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl31);
            
            #line default
            #line hidden
            
            #line 456 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl32 = this.@__BuildControlhdnShowHodComment();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl32);
            
            #line default
            #line hidden
            
            #line 457 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl33 = this.@__BuildControl__control399();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl33);
            
            #line default
            #line hidden
            
            #line 458 "..\..\PMS_Appraisal.aspx"
            // hdnHideGraceCol is one of a run with hdnShowHodComment, hdnHideEmpInfoForHOD,
            // hdnHideEmpInfoForHOD_Options and hdnHideGraceScoreInAppraisal. The fourth differs
            // from the third only by its _Options suffix, so each must be referred to by its full
            // name.
            global::System.Web.UI.WebControls.HiddenField @__ctrl34 = this.@__BuildControlhdnHideGraceCol();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl34);
            
            #line default
            #line hidden
            
            #line 459 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl35 = this.@__BuildControl__control400();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl35);
            
            #line default
            #line hidden
            
            #line 460 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl36 = this.@__BuildControlhdnHideEmpInfoForHOD();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl36);
            
            #line default
            #line hidden
            
            #line 461 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl37 = this.@__BuildControl__control401();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl37);
            
            #line default
            #line hidden
            
            #line 462 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl38 = this.@__BuildControlhdnHideEmpInfoForHOD_Options();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl38);
            
            #line default
            #line hidden
            
            #line 463 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl39 = this.@__BuildControl__control402();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl39);
            
            #line default
            #line hidden
            
            #line 464 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl40 = this.@__BuildControlhdnHideGraceScoreInAppraisal();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl40);
            
            #line default
            #line hidden
            
            #line 465 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl41 = this.@__BuildControl__control403();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl41);
            
            #line default
            #line hidden
            
            #line 466 "..\..\PMS_Appraisal.aspx"
            // hdnhideSelfWtgForHOD uses a lowercase h in hide, unlike hdnHideGraceCol and the
            // others, and references must match that spelling.
            global::System.Web.UI.WebControls.HiddenField @__ctrl42 = this.@__BuildControlhdnhideSelfWtgForHOD();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl42);
            
            #line default
            #line hidden
            
            #line 467 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl43 = this.@__BuildControl__control404();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl43);
            
            #line default
            #line hidden
            
            #line 468 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl44 = this.@__BuildControlhdnShowTrainingReqOption();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl44);
            
            #line default
            #line hidden
            
            #line 469 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl45 = this.@__BuildControl__control405();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl45);
            
            #line default
            #line hidden
            
            #line 470 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl46 = this.@__BuildControlhdnRatingOption();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl46);
            
            #line default
            #line hidden
            
            #line 471 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl47 = this.@__BuildControl__control406();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl47);
            
            #line default
            #line hidden
            
            #line 472 "..\..\PMS_Appraisal.aspx"
            // hdnLevel1 is added here, and hdnLevel2 through hdnLevel5 follow in numeric order,
            // each after its own literal. Reordering them would swap both their markup positions
            // and their view-state slots.
            global::System.Web.UI.WebControls.HiddenField @__ctrl48 = this.@__BuildControlhdnLevel1();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl48);
            
            #line default
            #line hidden
            
            #line 473 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl49 = this.@__BuildControl__control407();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl49);
            
            #line default
            #line hidden
            
            #line 454 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl50 = this.@__BuildControlhdnLevel2();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl50);
            
            #line default
            #line hidden
            
            #line 455 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl51 = this.@__BuildControl__control408();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl51);
            
            #line default
            #line hidden
            
            #line 456 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl52 = this.@__BuildControlhdnLevel3();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl52);
            
            #line default
            #line hidden
            
            #line 457 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl53 = this.@__BuildControl__control409();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl53);
            
            #line default
            #line hidden
            
            #line 458 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl54 = this.@__BuildControlhdnLevel4();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl54);
            
            #line default
            #line hidden
            
            #line 459 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl55 = this.@__BuildControl__control410();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl55);
            
            #line default
            #line hidden
            
            #line 460 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl56 = this.@__BuildControlhdnLevel5();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl56);
            
            #line default
            #line hidden
            
            #line 461 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl57 = this.@__BuildControl__control411();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl57);
            
            #line default
            #line hidden
            
            #line 462 "..\..\PMS_Appraisal.aspx"
            // hdnDoSelfFullAppraisal, hdnSubmitHODFlag, hdnSubmitHRFlag and hdnCompletedByHRFlag
            // are added consecutively. Each carries its own posted value, independent of the
            // others.
            global::System.Web.UI.WebControls.HiddenField @__ctrl58 = this.@__BuildControlhdnDoSelfFullAppraisal();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl58);
            
            #line default
            #line hidden
            
            #line 463 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl59 = this.@__BuildControl__control412();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl59);
            
            #line default
            #line hidden
            
            #line 464 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl60 = this.@__BuildControlhdnSubmitHODFlag();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl60);
            
            #line default
            #line hidden
            
            #line 465 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl61 = this.@__BuildControl__control413();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl61);
            
            #line default
            #line hidden
            
            #line 466 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl62 = this.@__BuildControlhdnSubmitHRFlag();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl62);
            
            #line default
            #line hidden
            
            #line 467 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl63 = this.@__BuildControl__control414();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl63);
            
            #line default
            #line hidden
            
            #line 468 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl64 = this.@__BuildControlhdnCompletedByHRFlag();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl64);
            
            #line default
            #line hidden
            
            #line 469 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl65 = this.@__BuildControl__control415();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl65);
            
            #line default
            #line hidden
            
            #line 470 "..\..\PMS_Appraisal.aspx"
            // hdnPromoGatInfo and hdnPromotionAvlbMasters come next, followed by
            // hdnMultiStageCount, hdnDocName and hdnAppraisalType, each in the same
            // literal-then-field pattern.
            global::System.Web.UI.WebControls.HiddenField @__ctrl66 = this.@__BuildControlhdnPromoGatInfo();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl66);
            
            #line default
            #line hidden
            
            #line 471 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl67 = this.@__BuildControl__control416();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl67);
            
            #line default
            #line hidden
            
            #line 472 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl68 = this.@__BuildControlhdnPromotionAvlbMasters();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl68);
            
            #line default
            #line hidden
            
            #line 473 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl69 = this.@__BuildControl__control417();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl69);
            
            #line default
            #line hidden
            
            #line 454 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl70 = this.@__BuildControlhdnMultiStageCount();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl70);
            
            #line default
            #line hidden
            
            #line 455 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl71 = this.@__BuildControl__control418();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl71);
            
            #line default
            #line hidden
            
            #line 456 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl72 = this.@__BuildControlhdnDocName();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl72);
            
            #line default
            #line hidden
            
            #line 457 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl73 = this.@__BuildControl__control419();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl73);
            
            #line default
            #line hidden
            
            #line 458 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl74 = this.@__BuildControlhdnAppraisalType();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl74);
            
            #line default
            #line hidden
            
            #line 459 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl75 = this.@__BuildControl__control420();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl75);
            
            #line default
            #line hidden
            
            #line 460 "..\..\PMS_Appraisal.aspx"
            // hdnSelectedEmployee and hdnSelectedPeriod are separate from hdnEmp and HdnPeriod
            // added earlier. Each name is its own control with its own value, so none of them
            // mirrors another automatically.
            global::System.Web.UI.WebControls.HiddenField @__ctrl76 = this.@__BuildControlhdnSelectedEmployee();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl76);
            
            #line default
            #line hidden
            
            #line 461 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl77 = this.@__BuildControl__control421();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl77);
            
            #line default
            #line hidden
            
            #line 462 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl78 = this.@__BuildControlhdnSelectedPeriod();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl78);
            
            #line default
            #line hidden
            
            #line 463 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl79 = this.@__BuildControl__control422();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl79);
            
            #line default
            #line hidden
            
            #line 464 "..\..\PMS_Appraisal.aspx"
            // hdnIsRatingValid and hdnIsDescValid follow one another. Like every field here, their
            // values reach the server only as the strings the browser posts.
            global::System.Web.UI.WebControls.HiddenField @__ctrl80 = this.@__BuildControlhdnIsRatingValid();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl80);
            
            #line default
            #line hidden
            
            #line 465 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl81 = this.@__BuildControl__control423();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl81);
            
            #line default
            #line hidden
            
            #line 466 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl82 = this.@__BuildControlhdnIsDescValid();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl82);
            
            #line default
            #line hidden
            
            #line 467 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl83 = this.@__BuildControl__control424();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl83);
            
            #line default
            #line hidden
            
            #line 468 "..\..\PMS_Appraisal.aspx"
            // hdnEmployeeName, hdnEmployeeTCode and hdnEmployeePhoto are added in that order,
            // followed by hdnShowEmployeeInfo.
            global::System.Web.UI.WebControls.HiddenField @__ctrl84 = this.@__BuildControlhdnEmployeeName();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl84);
            
            #line default
            #line hidden
            
            #line 469 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl85 = this.@__BuildControl__control425();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl85);
            
            #line default
            #line hidden
            
            #line 470 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl86 = this.@__BuildControlhdnEmployeeTCode();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl86);
            
            #line default
            #line hidden
            
            #line 471 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl87 = this.@__BuildControl__control426();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl87);
            
            #line default
            #line hidden
            
            #line 472 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl88 = this.@__BuildControlhdnEmployeePhoto();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl88);
            
            #line default
            #line hidden
            
            #line 473 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl89 = this.@__BuildControl__control427();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl89);
            
            #line default
            #line hidden
            
            #line 454 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl90 = this.@__BuildControlhdnShowEmployeeInfo();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl90);
            
            #line default
            #line hidden
            
            #line 455 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl91 = this.@__BuildControl__control428();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl91);
            
            #line default
            #line hidden
            
            #line 456 "..\..\PMS_Appraisal.aspx"
            // Posted data is applied to controls only after this tree exists. hdnDataChanged, like
            // its neighbours, therefore holds the browser's submitted value by the time page code
            // reads it on postback.
            global::System.Web.UI.WebControls.HiddenField @__ctrl92 = this.@__BuildControlhdnDataChanged();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl92);
            
            #line default
            #line hidden
            
            #line 457 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl93 = this.@__BuildControl__control429();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl93);
            
            #line default
            #line hidden
            
            #line 458 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl94 = this.@__BuildControlhdnAEValue();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl94);
            
            #line default
            #line hidden
            
            #line 459 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl95 = this.@__BuildControl__control430();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl95);
            
            #line default
            #line hidden
            
            #line 460 "..\..\PMS_Appraisal.aspx"
            // The control is spelled hdnEmpDescMandotary, and code referring to it must use that
            // exact spelling.
            global::System.Web.UI.WebControls.HiddenField @__ctrl96 = this.@__BuildControlhdnEmpDescMandotary();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl96);
            
            #line default
            #line hidden
            
            #line 461 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl97 = this.@__BuildControl__control431();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl97);
            
            #line default
            #line hidden
            
            #line 462 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl98 = this.@__BuildControlhdnEmpPMSCategoryID();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl98);
            
            #line default
            #line hidden
            
            #line 463 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl99 = this.@__BuildControl__control432();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl99);
            
            #line default
            #line hidden
            
            #line 464 "..\..\PMS_Appraisal.aspx"
            // hdnHODDocName1 starts a run that ends with hdnHODDocName5, added in numeric order
            // with a literal before each.
            global::System.Web.UI.WebControls.HiddenField @__ctrl100 = this.@__BuildControlhdnHODDocName1();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl100);
            
            #line default
            #line hidden
            
            #line 465 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl101 = this.@__BuildControl__control433();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl101);
            
            #line default
            #line hidden
            
            #line 466 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl102 = this.@__BuildControlhdnHODDocName2();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl102);
            
            #line default
            #line hidden
            
            #line 467 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl103 = this.@__BuildControl__control434();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl103);
            
            #line default
            #line hidden
            
            #line 468 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl104 = this.@__BuildControlhdnHODDocName3();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl104);
            
            #line default
            #line hidden
            
            #line 469 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl105 = this.@__BuildControl__control435();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl105);
            
            #line default
            #line hidden
            
            #line 470 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl106 = this.@__BuildControlhdnHODDocName4();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl106);
            
            #line default
            #line hidden
            
            #line 471 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl107 = this.@__BuildControl__control436();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl107);
            
            #line default
            #line hidden
            
            #line 472 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl108 = this.@__BuildControlhdnHODDocName5();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl108);
            
            #line default
            #line hidden
            
            #line 473 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl109 = this.@__BuildControl__control437();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl109);
            
            #line default
            #line hidden
            
            #line 454 "..\..\PMS_Appraisal.aspx"
            // hdnTabOrder is followed by hdnOrderSelf, hdnOrderKSAKRA, hdnOrderGoals,
            // hdnOrderPromotionInfo and hdnOrderTraining, in that sequence.
            global::System.Web.UI.WebControls.HiddenField @__ctrl110 = this.@__BuildControlhdnTabOrder();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl110);
            
            #line default
            #line hidden
            
            #line 455 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl111 = this.@__BuildControl__control438();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl111);
            
            #line default
            #line hidden
            
            #line 456 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl112 = this.@__BuildControlhdnOrderSelf();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl112);
            
            #line default
            #line hidden
            
            #line 457 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl113 = this.@__BuildControl__control439();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl113);
            
            #line default
            #line hidden
            
            #line 458 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl114 = this.@__BuildControlhdnOrderKSAKRA();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl114);
            
            #line default
            #line hidden
            
            #line 459 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl115 = this.@__BuildControl__control440();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl115);
            
            #line default
            #line hidden
            
            #line 460 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl116 = this.@__BuildControlhdnOrderGoals();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl116);
            
            #line default
            #line hidden
            
            #line 461 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl117 = this.@__BuildControl__control441();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl117);
            
            #line default
            #line hidden
            
            #line 462 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl118 = this.@__BuildControlhdnOrderPromotionInfo();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl118);
            
            #line default
            #line hidden
            
            #line 463 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl119 = this.@__BuildControl__control442();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl119);
            
            #line default
            #line hidden
            
            #line 464 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl120 = this.@__BuildControlhdnOrderTraining();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl120);
            
            #line default
            #line hidden
            
            #line 465 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl121 = this.@__BuildControl__control443();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl121);
            
            #line default
            #line hidden
            
            #line 466 "..\..\PMS_Appraisal.aspx"
            // hdnEmpCode, hdnAppraisalCommentIsMandatory, hdnSelfApprDoc and hdnDocSetup are the
            // last hidden fields before hdnWtgRating.
            global::System.Web.UI.WebControls.HiddenField @__ctrl122 = this.@__BuildControlhdnEmpCode();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl122);
            
            #line default
            #line hidden
            
            #line 467 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl123 = this.@__BuildControl__control444();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl123);
            
            #line default
            #line hidden
            
            #line 468 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl124 = this.@__BuildControlhdnAppraisalCommentIsMandatory();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl124);
            
            #line default
            #line hidden
            
            #line 469 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl125 = this.@__BuildControl__control445();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl125);
            
            #line default
            #line hidden
            
            #line 470 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl126 = this.@__BuildControlhdnSelfApprDoc();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl126);
            
            #line default
            #line hidden
            
            #line 471 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl127 = this.@__BuildControl__control446();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl127);
            
            #line default
            #line hidden
            
            #line 472 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.WebControls.HiddenField @__ctrl128 = this.@__BuildControlhdnDocSetup();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl128);
            
            #line default
            #line hidden
            
            #line 473 "..\..\PMS_Appraisal.aspx"
            global::System.Web.UI.LiteralControl @__ctrl129 = this.@__BuildControl__control447();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl129);
            
            #line default
            #line hidden
            
            #line 454 "..\..\PMS_Appraisal.aspx"
            // hdnWtgRating is the last of the 61 hidden fields. The remaining children build the
            // confirmation dialog.
            global::System.Web.UI.WebControls.HiddenField @__ctrl130 = this.@__BuildControlhdnWtgRating();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl130);
            
            #line default
            #line hidden
            
            #line 455 "..\..\PMS_Appraisal.aspx"
            // The literal from __BuildControl__control448 closes the preceding layout and opens
            // the dialog, ending inside an open cell. That is why the next three children must
            // keep their order.
            global::System.Web.UI.LiteralControl @__ctrl131 = this.@__BuildControl__control448();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl131);
            
            #line default
            #line hidden
            
            #line 456 "..\..\PMS_Appraisal.aspx"
            // The whitespace literal goes between the open cell and the button; it changes spacing
            // only.
            global::System.Web.UI.LiteralControl @__ctrl132 = this.@__BuildControl__control449();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl132);
            
            #line default
            #line hidden
            
            #line 457 "..\..\PMS_Appraisal.aspx"
            // btnOkUnsaved is placed inside the dialog's open cell. It must come after the two
            // literals above and before the one below, or the button would render outside
            // divConfirmSave.
            global::System.Web.UI.WebControls.Button @__ctrl133 = this.@__BuildControlbtnOkUnsaved();
            
            #line default
            #line hidden
            
            #line 453 "..\..\PMS_Appraisal.aspx"
            @__parser.AddParsedSubObject(@__ctrl133);
            
            #line default
            #line hidden
            
            #line 458 "..\..\PMS_Appraisal.aspx"
            // The literal from __BuildControl__control450 adds the Cancel input and closes the
            // cell, row, table and dialog div that control448 opened.
            global::System.Web.UI.LiteralControl @__ctrl134 = this.@__BuildControl__control450();
            
            #line default
            #line hidden
            
            #line 448 "..\..\PMS_Appraisal.aspx"
            // This is the last child of the body, so the dialog is the final markup inside the
            // body placeholder.
            @__parser.AddParsedSubObject(@__ctrl134);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures the page object itself, passed in as __ctrl: title, master page, view-state
        /// encryption, scroll restoration and culture. It then registers the two content templates
        /// and adds two line-break literals directly to the page. FrameworkInitialize calls it with
        /// the page as argument.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.pms_appraisal_aspx @__ctrl) {
            
            #line 32 "..\..\PMS_Appraisal.aspx"
            // The title starts as an empty string; any assignment made later by page code replaces
            // it.
            @__ctrl.Title = "";
            
            #line default
            #line hidden
            
            #line 15 "..\..\PMS_Appraisal.aspx"
            // The master page is set during FrameworkInitialize, earlier than PreInit. ASP.NET
            // rejects a change to MasterPageFile after PreInit, so code that wants a different
            // master must set it by then.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            
            #line default
            #line hidden
            
            #line 1 "..\..\PMS_Appraisal.aspx"
            // Always makes the page encrypt its view state on every response, whether or not any
            // control requests encryption. Under Auto, it would be encrypted only on request.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            
            #line default
            #line hidden
            
            #line 32 "..\..\PMS_Appraisal.aspx"
            // After a postback, the browser is returned to its previous scroll position. The page
            // emits its own script and fields for this, in addition to the hidden fields built in
            // the body.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            
            #line default
            #line hidden
            
            #line 32 "..\..\PMS_Appraisal.aspx"
            // InitializeCulture runs while the tree is being built, before the content templates
            // are registered. Any culture it sets is therefore already in place when those
            // templates later create their controls.
            this.InitializeCulture();
            
            #line default
            #line hidden
            
            #line 1 "..\..\PMS_Appraisal.aspx"
            // Registers __BuildControlHeaderContent as the template for the master's
            // HeadContentPlaceHolder. The method is only wrapped in a builder here; it runs when
            // the master page instantiates the template into that placeholder.
            @__ctrl.AddContentTemplate("HeadContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(@__ctrl.@__BuildControlHeaderContent)));
            
            #line default
            #line hidden
            
            #line 1 "..\..\PMS_Appraisal.aspx"
            // The body template is registered the same way, so __BuildControlBodyContent runs
            // later with the placeholder's container as its argument, not during this method.
            @__ctrl.AddContentTemplate("BodyContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(@__ctrl.@__BuildControlBodyContent)));
            
            #line default
            #line hidden
            // The page's own direct children are added through the same parser interface used for
            // the body container.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 474 "..\..\PMS_Appraisal.aspx"
            // Only line breaks are added straight to the page. With a master page set, the page's
            // own markup outside its content templates is limited to whitespace, so any visible
            // markup belongs in the templates.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 2 "..\..\PMS_Appraisal.aspx"
            // A second line-break literal follows the first, so the page ends with two
            // whitespace-only direct children.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the control tree before the page lifecycle proceeds. The base implementation runs
        /// first, then __BuildControlTree, so every control exists by Init. After that, the page's
        /// file dependencies are registered and the request validation mode is set. Each new page
        /// instance repeats these steps.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization must come first so the page is ready before
            // __BuildControlTree starts assigning its properties and templates.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Registers the files named in __fileDependencies as dependencies of this page, after
            // the tree has been built.
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Set last, at page level, after every control exists. Child controls left at Inherit
            // take Disabled from the page, so request validation is not applied when their values
            // are read.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant instead of computing a value, so every instance of this page
        /// type reports the same number whatever its state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1686204952;
        }
        
        /// <summary>
        /// This is the IHttpHandler entry point. It passes the context straight to the base Page
        /// implementation, which runs the page lifecycle for the request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Holds the MethodInfo that __PageInspector_LoadHelper returns for the name SetTraceData.
        /// As a static initializer, it runs once when the type is initialized, and the result is
        /// shared by every page instance.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
    }
}

namespace __ASP {
    
    /// <summary>
    /// FastObjectFactory_app_web_appraisal_aspx_cd3ceb6f class.
    /// </summary>
    /// <remarks>
    /// This class provides methods to create a new instance of the System.Object class.
    /// 	Using this is faster than calling System.Activator.CreateInstance.
    /// </remarks>
    internal class @FastObjectFactory_app_web_appraisal_aspx_cd3ceb6f {
        
        /// <summary>
        /// The private, empty constructor means no instance of this type is ever created; the type
        /// only holds its static factory method.
        /// </summary>
        private @FastObjectFactory_app_web_appraisal_aspx_cd3ceb6f() {
        }
        
        /// <summary>
        /// Create_ASP_pms_appraisal_aspx method.
        /// </summary>
        /// <remarks>
        /// This method creates a new instance of the ASP.pms_appraisal_aspx class.
        /// This methods is faster than using 'new ASP.pms_appraisal_aspx()'.
        /// </remarks>
        private static object Create_ASP_pms_appraisal_aspx() {
            
            #line default
            #line hidden
            
            #line 30 "..\..\PMS_Appraisal.aspx"
            // Each call returns a new, independent page object. Because the method is private and
            // the type has no other members that call it, it can only be reached through
            // reflection or a delegate bound to it.
            return new ASP.pms_appraisal_aspx();
            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591
