/*
 * Builds part of a vacancy page's control tree: the fifth document attachment row, the markup that
 * closes the attachment table, and the panel that holds the action buttons and a message label.
 * Each builder creates one control, stores the named ones in page fields so event code can reach
 * them, applies the theme skin where called for, sets properties, reports the control to the page
 * inspector hook and returns it. pnlEmpSave calls seven literal builders, five button builders and
 * one label builder in a fixed order and appends each result, so that order is the order in which
 * they render. Button clicks are routed to handlers such as btnSave_Click and imgDelFile_Click
 * that are declared outside these builders.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Security.Policy;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    using AjaxControlToolkit;
    using SpineWorkFlow;
    using SpineEssData;
    using SpineCommon;
    using DraroTro;
    using CyleZa;
    using BridaFen;
    using SpineUserSetup;
    using WebConnection;
    
    
    public partial class recr_vacancymast_aspx : global::vacancyMast, System.Web.IHttpHandler {
        /// <summary>
        /// Whitespace-only literal that sits between two server controls, so the markup keeps its
        /// indentation when rendered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control432() {
            System.Web.UI.LiteralControl @__ctrl;
            // A LiteralControl writes its text out unchanged, so this string goes to the response
            // exactly as written, line break and spaces included.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            // Setting TemplateControl ties the control to this page, so template-relative lookups
            // made through the control resolve against this page.
            @__ctrl.TemplateControl = this;
// Passes the control and fixed values to the page inspector hook. The last argument is true in
// every literal builder here and false in every server-control builder.
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 184880, 74, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the fourth attachment row. It is stored in hdnUploadedFile4, so
        /// handlers can read or set its Value on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnUploadedFile4() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUploadedFile4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // No skin is applied here, unlike the visible controls in this row.
            @__ctrl.ID = "hdnUploadedFile4";
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 184954, 56, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell and row of the fourth attachment and opens the first cell of the next
        /// row, where the Document 5 label goes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control433() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        ");
            @__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 185010, 364, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the fifth attachment row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDocument5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDocument5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before ID and Text are assigned, so anything set explicitly
            // after this call wins over a matching skin property.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblDocument5";
            @__ctrl.Text = "Document 5";
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 185374, 74, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds the upload box, link, remove
        /// button and hidden field for row 5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control434() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                    <td>
                                                                        ");
            @__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 185448, 223, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// File picker for the fifth document. It is kept in FileUpload5 so a postback handler can
        /// read the posted file from it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload __BuildControlFileUpload5() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.FileUpload5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "FileUpload5";
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 185671, 50, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between FileUpload5 and lnkDoc5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control435() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 185721, 74, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Link for the fifth document. Nothing here sets its text or target, so as built it
        /// renders an anchor with neither until code assigns them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControllnkDoc5() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkDoc5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lnkDoc5";
            // navigateLinkBtn is set after the skin call, so it replaces any CssClass the skin
            // supplies.
            @__ctrl.CssClass = "navigateLinkBtn";
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 185795, 86, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between lnkDoc5 and imgDelFile5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control436() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 185881, 74, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button that removes the fifth attachment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgDelFile5() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgDelFile5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "imgDelFile5";
            // The relative URL goes one folder up from the page's folder into images.
            @__ctrl.ImageUrl = "../images/remove.jpg";
            // Height and Width are both fixed at 14 pixels, so the icon is drawn as a 14 by 14
            // square whatever the image's own size.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ToolTip = "Remove Attachment";
            // Wired to imgDelFile_Click, whose name carries no row number. That handler receives
            // this button as sender, along with the click coordinates that ImageClickEventHandler
            // supplies.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgDelFile_Click);
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 185955, 242, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between imgDelFile5 and hdnUploadedFile5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control437() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 186197, 74, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for row 5, kept in hdnUploadedFile5. A HiddenField posts its Value back
        /// with the form, so a value set on one request is available on the next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnUploadedFile5() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUploadedFile5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnUploadedFile5";
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 186271, 56, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last attachment row, the nested attachment table and its outer cell and row,
        /// then opens a new row whose cell has padding-left 0px. Doubled quotes in a verbatim
        /// string emit one quote, so the output reads style="padding-left: 0px".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control438() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td style=""padding-left: 0px"">
                                                            ");
            @__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 186327, 546, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First child of pnlEmpSave. It opens a full-width table with a two-column ruled row and
        /// then the left-aligned cell that holds the first four buttons. Unlike the literals above,
        /// this builder and the other panel children do not set TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control439() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                <table width=""100%"" cellpadding=""0"" cellspacing=""0"" border=""0"">
                                                                    <tr>
                                                                        <td style=""padding-left: 0px"" colspan=""2"">
                                                                            <hr />
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td align=""left"" class=""vacancyInfoTd"">
                                                                            ");
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 186915, 822, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button, stored in btnSave and wired to btnSave_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnSave";
            @__ctrl.CssClass = "input1";
            // The browser runs ValidateForm('save') first. If it returns false, the postback is
            // cancelled and btnSave_Click never runs for that click.
            @__ctrl.OnClientClick = "return ValidateForm(\'save\')";
            @__ctrl.Text = "Save";
            // Shares groupSave with btnSubmit, so both trigger the same validators, while
            // validators outside that group are not checked for these clicks.
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 187737, 249, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between btnSave and btnUploadDocs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control440() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 187986, 78, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Save Documents button, stored in btnUploadDocs and wired to btnUploadDocs_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnUploadDocs() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnUploadDocs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnUploadDocs";
            @__ctrl.Text = "Save Documents";
            // A control with Visible false is not rendered, so users cannot click it until server
            // code sets Visible back to true on some request. The Click wiring is already in place
            // for that case.
            @__ctrl.Visible = false;
            @__ctrl.Click += new System.EventHandler(this.btnUploadDocs_Click);
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 188064, 197, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between btnUploadDocs and btnCancel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control441() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 188261, 78, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button, routed to the handler named Button1_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnCancel";
            // No OnClientClick is set, so a click posts back without running ValidateForm.
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 188339, 181, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between btnCancel and btnAssignVacancy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control442() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 188520, 78, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assign to me button, stored in btnAssignVacancy and wired to btnAssignVacancy_Click. It
        /// has no client script and no validation group of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAssignVacancy() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAssignVacancy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnAssignVacancy";
            @__ctrl.Text = "Assign to me";
            @__ctrl.Click += new System.EventHandler(this.btnAssignVacancy_Click);
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 188598, 104, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the left cell and opens a right-aligned cell in the same row, so btnSubmit
        /// appears at the far right, opposite the other four buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control443() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td align=""right"">
                                                                            ");
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 188702, 249, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Save &amp; Submit button, stored in btnSubmit and wired to btnSubmit_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSubmit() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSubmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // Calls the same ValidateForm as btnSave but passes 'submit', so the script can apply
            // different checks. A false result cancels the postback.
            @__ctrl.OnClientClick = "return ValidateForm(\'submit\')";
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.ID = "btnSubmit";
            // The text is rendered as the input's value attribute, where the ampersand is
            // HTML-encoded.
            @__ctrl.Text = "Save & Submit";
            @__ctrl.Click += new System.EventHandler(this.btnSubmit_Click);
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 188951, 250, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row and opens a 40px-high row that holds the message label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control444() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td style=""height: 40px"">
                                                                            ");
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 189201, 405, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label kept in lblMsg2. No text is set here, so it renders empty until code
        /// assigns some.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // Three-argument FromArgb gives red 0, green 102 and blue 153 at full opacity. It is
            // set after the skin call, so it overrides any skin colour.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(153)));
            @__ctrl.ID = "lblMsg2";
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 189606, 71, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message cell, its row and the button table, ending the panel's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control445() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            ");
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 189677, 290, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel, stored in pnlEmpSave, that wraps the action table. Hiding the panel hides every
        /// button and the message label inside it at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlEmpSave() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlEmpSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlEmpSave";
            // Children are built and appended one at a time. Each AddParsedSubObject call adds the
            // control after the previous one, so reordering these pairs reorders the rendered HTML
            // and can split the table tags across the wrong cells.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control439();
            // The panel is cast to IParserAccessor once and reused for all thirteen appends.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlbtnSave();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control440();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Button __ctrl4 = this.__BuildControlbtnUploadDocs();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control441();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Button __ctrl6 = this.__BuildControlbtnCancel();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control442();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Button __ctrl8 = this.__BuildControlbtnAssignVacancy();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control443();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Button __ctrl10 = this.__BuildControlbtnSubmit();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control444();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Label __ctrl12 = this.__BuildControllblMsg2();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control445();
            __parser.AddParsedSubObject(__ctrl13);
// The panel is reported to the inspector only after all its children have been attached.
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 186873, 3106, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table that enclose the attachment section and pnlEmpSave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control446() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                </table>
                                            ");
            @__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 189979, 226, true});
            return @__ctrl;
        }
    }
}
