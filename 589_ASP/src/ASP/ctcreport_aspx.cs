/*
 * Builds the control tree of the CTC report page on top of the CTCReport base class. The
 * constructor records the page path and, for the first instance only, the list of files the page
 * depends on. FrameworkInitialize then sets the master page and view-state options and registers
 * two content builders, one for the head placeholder and one for the body placeholder. Each
 * builder method creates one server control or literal HTML fragment and passes it to an optional
 * tracing hook, which is found by reflection and skipped when it is absent. The body builder adds
 * its pieces in a fixed order, because the literal fragments open and close HTML tags that span
 * several controls.
 */
namespace ASP {
    using System;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.SessionState;
    
    
    /// <summary>
    /// Inherits CTCReport, which declares the fields assigned below (lblCaption, btnDownload,
    /// pnlPrint, Literal1, GridView1, Literal2, pnlNote, ltrCTCEmpNote) and the btnDownload_Click
    /// handler. Implementing IHttpHandler lets the runtime send requests to ProcessRequest.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class ctcreport_aspx : CTCReport, System.Web.IHttpHandler {
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            @__ctrl.TemplateControl = this;
            // Slot 1 is left null and the other slots are filled with fixed values; the array is
            // only passed to the tracing hook.
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 676;
            parameters[3] = 151;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up the named static method on the tracing helper type. Type.GetType is called with
        /// throwOnError false, so if that assembly cannot be loaded the result is null instead of
        /// an exception, and null is returned.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type helperType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // When the helper type resolves but has no public method by this name, GetMethod also
            // yields null, so callers see the same null in both cases.
            if (helperType != null) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Each control builder calls this to hand its control to the tracing hook. When the hook
        /// was not found, the call does nothing, so page building never depends on the helper being
        /// installed.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                // The first argument is null because the hook is a static method; the array
                // elements become its arguments, in order.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"navbar_files/jquery.fusioncharts.js\"></script>\r\n    <script src=\"navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n\r\n        function Button1_onclick() {\r\n            PrintContent(\"CTC\");\r\n        }\r\n\r\n\r\n    </script>\r\n");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 911;
            parameters[3] = 334;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            // The container is reached through IParserAccessor, so children are added the same way
            // parsed markup would add them.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1415;
            parameters[3] = 109;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the caption row and cell; __BuildControl__control6 closes them after the
            // label.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 2902;
            parameters[3] = 78;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCaption() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCaption = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies any skin from the page theme before ID and Text are set, so the values
            // assigned here take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCaption";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "407_379_129");
            @__ctrl.Text = "CTC Statement";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 2980;
            parameters[3] = 95;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 3075;
            parameters[3] = 56;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            // Adds a 20px spacer row, then opens a nested full-width table whose right-aligned
            // cell holds the download button and the print panel.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <tr style=\"height: 20px\">\r\n                <td>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"padding-right: 4px\">\r\n                    <table style=\"width: 100%\">\r\n                        <tr>\r\n                            <td>\r\n                                &nbsp;\r\n                            </td>\r\n                            <td style=\"text-align: right\">\r\n                                ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4059;
            parameters[3] = 452;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnDownload() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnDownload = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDownload";
            // Starts hidden, so nothing is rendered and no click can be posted until code
            // elsewhere sets Visible to true.
            @__ctrl.Visible = false;
            @__ctrl.Text = "Download";
            @__ctrl.Click += new System.EventHandler(this.btnDownload_Click);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4511;
            parameters[3] = 106;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4617;
            parameters[3] = 34;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            // Print icon markup. Clicking it runs Button1_onclick from the head script, which
            // prints the element passed to PrintContent. It is not a server control and causes no
            // postback.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <img alt=\"\" src=\"Images/print.gif\" onclick=\"return Button1_onclick()\" style=\"cursor: pointer\" />\r\n                                ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4691;
            parameters[3] = 168;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlPrint() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlPrint = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlPrint";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control9();
            // The child is added through IParserAccessor, the same way as the page-level content,
            // so it renders inside the panel's element.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4651;
            parameters[3] = 220;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the button cell and row, then opens a new row whose cell contains the
            // divPrintContent div. Everything up to __BuildControl__control16 is rendered inside
            // that div.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <div id=\"divPrintContent\">\r\n                                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4871;
            parameters[3] = 228;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral1() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal1";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5099;
            parameters[3] = 56;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5155;
            parameters[3] = 82;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5237;
            parameters[3] = 97;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5334;
            parameters[3] = 82;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral2() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal2";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5416;
            parameters[3] = 56;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5472;
            parameters[3] = 38;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the note: a "Note *" heading with an empty attributed span, then the opening
            // NoteBody div. __BuildControl__control15 closes that div.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <div class=\"NoteHead\">\r\n                                            Note * <span data-newfeature=\"407_380_129\"></span>\r\n                                        </div>\r\n                                        <div class=\"NoteBody\">\r\n                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5549;
            parameters[3] = 318;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlltrCTCEmpNote() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrCTCEmpNote = @__ctrl;
            @__ctrl.ID = "ltrCTCEmpNote";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5867;
            parameters[3] = 61;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                    ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5928;
            parameters[3] = 86;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlNote() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlNote";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control14();
            // Adds the three children in order. The opening and closing fragments depend on this
            // order to keep the NoteBody div balanced.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.__BuildControlltrCTCEmpNote();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control15();
            __parser.AddParsedSubObject(@__ctrl3);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5510;
            parameters[3] = 516;
            parameters[4] = false;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes everything opened earlier: divPrintContent, its cell and row, the nested
            // table, the outer cell and row. It then adds a final 20px spacer row and closes the
            // SpineTabBody table and the outer div.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </td>\r\n                            <td>\r\n                                &nbsp;\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 20px\">\r\n                <td>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6026;
            parameters[3] = 422;
            parameters[4] = true;
            __PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlBodyContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllblCaption();
            __parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.__BuildControlbtnDownload();
            __parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Panel @__ctrl8;
            @__ctrl8 = this.__BuildControlpnlPrint();
            __parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Literal @__ctrl10;
            @__ctrl10 = this.__BuildControlLiteral1();
            __parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control11();
            __parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.GridView @__ctrl12;
            @__ctrl12 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Literal @__ctrl14;
            @__ctrl14 = this.__BuildControlLiteral2();
            __parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Panel @__ctrl16;
            @__ctrl16 = this.__BuildControlpnlNote();
            __parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control16();
            __parser.AddParsedSubObject(@__ctrl17);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ctcreport_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/MasterPg.master";
            // View state is always encrypted, whether or not any control asks for it.
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // On postback the browser is returned to the same scroll position.
            __ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            // The builders are only stored here. They run when the master page's matching
            // placeholders instantiate their templates, so the placeholder names must match those
            // in the master page.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlHeaderContent));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlBodyContent));
            object __wrapTarget = __ctrl;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__wrapTarget));
            System.Web.UI.LiteralControl @__ctrl1;
            // Only whitespace is added at page level. With a master page, visible markup has to go
            // inside the content templates.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n\r\n");
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = new System.Web.UI.LiteralControl("\r\n\r\n");
            __parser.AddParsedSubObject(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            __BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            // Request validation is turned off for this page, so posted values that contain markup
            // reach the handlers unchecked. Any posted value that is written back into a Literal
            // has to be encoded by whoever writes it.
            //this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1383017790;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Static flag shared by all instances. It is set after the first constructor has computed
        /// the dependency list, so later instances skip that work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Wrapped form of the dependency list, produced once and reused by every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Resolved once, when the type is initialized. When it stays null, every call to
        /// __PageInspector_SetTraceData does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = ctcreport_aspx.__PageInspector_LoadHelper("SetTraceData");
        [System.Diagnostics.DebuggerNonUserCode()]
        public ctcreport_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/CTCReport.aspx";
            if ((ASP.ctcreport_aspx.__initialized == false)) {
                // Lists the page, its code file, the master page and the user controls with their
                // code files, twelve entries in all, so the page is tied to each of these files.
                dependencies = new string[12];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/CTCReport.aspx";
                dependencies[2] = "~/UserControls/SpineLiteral.ascx";
                dependencies[3] = "~/UserControls/SpineLiteral.ascx.cs";
                dependencies[4] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[5] = "~/MasterPg.master.cs";
                dependencies[6] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[7] = "~/UserControls/UserAgreement.ascx";
                dependencies[8] = "~/CTCReport.aspx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                ASP.ctcreport_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.ctcreport_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds. It is assigned on every construction, so it applies to
            // each request this page handles.
            this.Server.ScriptTimeout = 30000000;
        }
    }
}
