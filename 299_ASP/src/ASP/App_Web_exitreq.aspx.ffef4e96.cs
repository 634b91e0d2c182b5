/*
 * Builds the server controls and raw markup for the lower part of the exit request page: the HR
 * Details tab content, the three-tab container that holds it, the Save, Cancel and print buttons,
 * and a run of hidden fields. Each builder method creates one control, stores any server control
 * in the matching page field so the ExitReq handlers can reach it, sets its properties and returns
 * it. Container builders such as __BuildControl__control191 and __BuildControlTabContainer1 call
 * these builders one at a time and append each result with AddParsedSubObject, so the order of the
 * calls is the rendered order. The literal controls hold HTML fragments that open and close table
 * cells, rows and tables, and they only form valid markup when emitted in that exact sequence.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using System.Diagnostics;
using System.Data.OleDb;
using SpineEssData;
namespace ASP {
    public partial class mishr_exitreq_aspx : global::ExitReq, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the multi-line comment box for the HR tab. It is assigned to txtEIComments
        /// before any property is set, so the page field and the tree hold the same instance.
        /// DebuggerNonUserCode makes the debugger step over this builder, and every other builder
        /// here, when only user code is being debugged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtEIComments() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            this.txtEIComments = @__ctrl;
            // TemplateControl is pointed at this page because the box is created inside the HR
            // tab's template. Every control and literal built for that template sets it the same
            // way.
            @__ctrl.TemplateControl = this;
            
            // The StyleSheetTheme skin is applied before the explicit settings below. Any ID, size
            // or length value set afterwards therefore overrides a skin value instead of being
            // replaced by it.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "txtEIComments";
            
            // MultiLine renders a textarea instead of a single-line input. The two Unit values
            // below fix it at 50 pixels high and 300 pixels wide.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            @__ctrl.MaxLength = 255;

            // The trace array passes the control, a null, two fixed numbers and a flag. The flag
            // is false for each server control in this file and true for each LiteralControl.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 68700, 203, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Returns raw HTML that closes the comments cell, its row and its table. It then opens a
        /// second bordered, light red table whose first cell stays open for the revoke checkbox.
        /// LiteralControl writes this text unencoded, so the open td is valid only because
        /// __BuildControl__control208 closes it next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control207() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                            <table cellpadding=""0"" cellspacing=""0"" style=""margin-top: 15px; border: 1px solid #EBEBEB; width: 100%; background-color: rgb(255, 239, 239);"">
                                                                <tr>
                                                                    <td colspan=""2"" style=""padding-bottom: 10px;"">
                                                                        ");
            
            // Literals inside the HR template also take the page as TemplateControl, in the same
            // way as the server controls around them.
            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 68903, 681, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the revoke checkbox and stores it in chkIsRevoke, so server code can read its
        /// Checked state after a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkIsRevoke() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            // The field is set before styling and attributes, so code that reaches chkIsRevoke
            // later sees the fully configured instance.
            this.chkIsRevoke = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "EnableRevoke();");
            
            // The onclick and data-newfeature attributes set through IAttributeAccessor pass
            // through as plain HTML attributes. Clicking the box therefore runs the client
            // function EnableRevoke in the browser without a postback.
            @__ctrl.ID = "chkIsRevoke";
            
            // The label text states what checking the box means: the employee is staying, so the
            // exit application is revoked.
            @__ctrl.Text = "Exit application revoked [Employee has decided not to leave organization]";
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "resigReviewHRRevoke");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 69584, 270, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the checkbox cell and row, then opens the Revoke Remark row. The caption cell is
        /// 139 pixels wide and top-aligned, so the caption sits level with the first line of the
        /// multi-line box that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control208() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""width: 139px; vertical-align: top;"">Revoke Remark
                                                                    </td>
                                                                    <td>
                                                                        ");
            
            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 69854, 569, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the revoke remark box with the same 50 by 300 pixel multi-line layout as
        /// txtEIComments. It is stored in txtRevoke_remark so server code can read what was typed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtRevoke_remark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            this.txtRevoke_remark = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            // The skin is applied before TextMode and the sizes for the same reason as in the
            // comment box: the explicit values must win.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "txtRevoke_remark";
            
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 70423, 190, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the remark row and opens the next row. Its first cell, padded 5 pixels at the
        /// top, receives the lblDispRevokeBy caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control209() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""padding-top: 5px;"">
                                                                        ");
            
            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 70613, 390, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label with the fixed text Revoke By. Because it is a server Label stored in
        /// lblDispRevokeBy, server code can change or hide it, unlike text inside a literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDispRevokeBy() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblDispRevokeBy = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "lblDispRevokeBy";
            
            @__ctrl.Text = "Revoke By";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 71003, 76, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the value cell for lblRevokeBy. It uses the same 5
        /// pixel top padding, so the caption and value line up in one row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control210() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                    <td style=""padding-top: 5px;"">
                                                                        ");
            
            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 71079, 249, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Value label with no initial Text. It renders empty until server code assigns
        /// lblRevokeBy.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblRevokeBy() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblRevokeBy = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "lblRevokeBy";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 71328, 55, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the revoke-by row and adds a two-column note warning that a revoke cannot be
        /// rolled back. The note lists the payroll fields a revoke by HR changes. The literal then
        /// closes the light red table and opens a full-width table whose right-aligned cell
        /// receives the back button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control211() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""padding-left: 0px; padding-top: 8px;"" colspan=""2"">
                                                                        <div class=""NoteBody"">
                                                                            <b>Note *</b> Once the application has been revoked then it can not be rollback.<br />
                                                                            On resignation revoked by HR following changes will be reflected in Payroll application
                                                                            :<br />
                                                                            Resig. proposed date will be removed, Reason of leaving will be removed, Last Working
                                                                            date will be updated same as (Retirement date) Left date, and Status will be updated
                                                                            as Active.
                                                                        </div>
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                            <table width=""100%"" border=""0"" cellpadding=""0"" cellspacing=""0"">
                                                                <tr>
                                                                    <td align=""right"" style=""padding-top: 5px;"">
                                                                        ");
            
            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 71383, 1949, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the button that returns to employee details. A click posts back and runs
        /// btnBackToEmpDet_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnBackToEmpDet() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            this.btnBackToEmpDet = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "btnBackToEmpDet";
            
            // Button writes Text into the value attribute of an input element, HTML-encoded. The
            // leading << characters therefore display as typed and do not break the markup.
            @__ctrl.Text = "<< Back to Employee Details";
            
            // The Click handler is attached inside the builder, so each newly built instance of
            // this button carries it.
            @__ctrl.Click += new System.EventHandler(this.btnBackToEmpDet_Click);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 73332, 194, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the back-button cell, its row and its table. It is the final fragment of the HR
        /// tab content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control212() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        ");
            
            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 73526, 274, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for the HR Details tab. When the tab's ContentTemplate is instantiated,
        /// it receives the container control and fills it in order with literals, labels, text
        /// boxes, a compare validator, two drop-down lists, the revoke controls and the back
        /// button. Each builder result goes straight to AddParsedSubObject, so swapping two pairs
        /// swaps their rendered HTML and can break the tables the literals open and close.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control191(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control192();
            // Children are added through IParserAccessor, the same interface the page parser uses
            // for parsed markup children.
            System.Web.UI.IParserAccessor __parser1 = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser1.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabel6();

            __parser1.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control193();

            __parser1.AddParsedSubObject(__ctrl3);

            // The value text boxes alternate with their Label captions and literal fragments,
            // giving a caption cell and a value cell per row.
            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltxtNewOrg();

            __parser1.AddParsedSubObject(__ctrl4);

            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control194();

            __parser1.AddParsedSubObject(__ctrl5);

            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControlLabel7();

            __parser1.AddParsedSubObject(__ctrl6);

            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control195();

            __parser1.AddParsedSubObject(__ctrl7);

            System.Web.UI.WebControls.TextBox __ctrl8 = this.__BuildControltxtNewDesig();

            __parser1.AddParsedSubObject(__ctrl8);

            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control196();

            __parser1.AddParsedSubObject(__ctrl9);

            System.Web.UI.WebControls.Label __ctrl10 = this.__BuildControlLabel8();

            __parser1.AddParsedSubObject(__ctrl10);

            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control197();

            __parser1.AddParsedSubObject(__ctrl11);

            // The salary box is followed by a literal and then __BuildControlCompareValidator1, so
            // the validator renders directly after txtSalary's cell markup.
            System.Web.UI.WebControls.TextBox __ctrl12 = this.__BuildControltxtSalary();

            __parser1.AddParsedSubObject(__ctrl12);

            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control198();

            __parser1.AddParsedSubObject(__ctrl13);

            System.Web.UI.WebControls.CompareValidator __ctrl14 = this.__BuildControlCompareValidator1();

            __parser1.AddParsedSubObject(__ctrl14);

            System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control200();

            __parser1.AddParsedSubObject(__ctrl15);

            System.Web.UI.WebControls.Label __ctrl16 = this.__BuildControlLabel17();

            __parser1.AddParsedSubObject(__ctrl16);

            System.Web.UI.LiteralControl __ctrl17 = this.__BuildControl__control201();

            __parser1.AddParsedSubObject(__ctrl17);

            System.Web.UI.WebControls.Label __ctrl18 = this.__BuildControlLabel15();

            __parser1.AddParsedSubObject(__ctrl18);

            System.Web.UI.LiteralControl __ctrl19 = this.__BuildControl__control202();

            __parser1.AddParsedSubObject(__ctrl19);

            // The two drop-down lists, dpExitInt and dpJoinComp, each come after their own caption
            // label and literal.
            System.Web.UI.WebControls.DropDownList __ctrl20 = this.__BuildControldpExitInt();

            __parser1.AddParsedSubObject(__ctrl20);

            System.Web.UI.LiteralControl __ctrl21 = this.__BuildControl__control203();

            __parser1.AddParsedSubObject(__ctrl21);

            System.Web.UI.WebControls.Label __ctrl22 = this.__BuildControlLabel16();

            __parser1.AddParsedSubObject(__ctrl22);

            System.Web.UI.LiteralControl __ctrl23 = this.__BuildControl__control204();

            __parser1.AddParsedSubObject(__ctrl23);

            System.Web.UI.WebControls.DropDownList __ctrl24 = this.__BuildControldpJoinComp();

            __parser1.AddParsedSubObject(__ctrl24);

            System.Web.UI.LiteralControl __ctrl25 = this.__BuildControl__control205();

            __parser1.AddParsedSubObject(__ctrl25);

            System.Web.UI.WebControls.Label __ctrl26 = this.__BuildControllblEIcmmnts();

            __parser1.AddParsedSubObject(__ctrl26);

            System.Web.UI.LiteralControl __ctrl27 = this.__BuildControl__control206();

            __parser1.AddParsedSubObject(__ctrl27);

            // The comment box and the revoke block come after the drop-downs. From here the
            // sequence uses the builders defined earlier in this file.
            System.Web.UI.WebControls.TextBox __ctrl28 = this.__BuildControltxtEIComments();

            __parser1.AddParsedSubObject(__ctrl28);

            System.Web.UI.LiteralControl __ctrl29 = this.__BuildControl__control207();

            __parser1.AddParsedSubObject(__ctrl29);

            // The revoke checkbox, remark box and both revoke-by labels sit between literals 207
            // and 211, whose markup forms the light red revoke table around them.
            System.Web.UI.WebControls.CheckBox __ctrl30 = this.__BuildControlchkIsRevoke();

            __parser1.AddParsedSubObject(__ctrl30);

            System.Web.UI.LiteralControl __ctrl31 = this.__BuildControl__control208();

            __parser1.AddParsedSubObject(__ctrl31);

            System.Web.UI.WebControls.TextBox __ctrl32 = this.__BuildControltxtRevoke_remark();

            __parser1.AddParsedSubObject(__ctrl32);

            System.Web.UI.LiteralControl __ctrl33 = this.__BuildControl__control209();

            __parser1.AddParsedSubObject(__ctrl33);

            System.Web.UI.WebControls.Label __ctrl34 = this.__BuildControllblDispRevokeBy();

            __parser1.AddParsedSubObject(__ctrl34);

            System.Web.UI.LiteralControl __ctrl35 = this.__BuildControl__control210();

            __parser1.AddParsedSubObject(__ctrl35);

            System.Web.UI.WebControls.Label __ctrl36 = this.__BuildControllblRevokeBy();

            __parser1.AddParsedSubObject(__ctrl36);

            System.Web.UI.LiteralControl __ctrl37 = this.__BuildControl__control211();

            __parser1.AddParsedSubObject(__ctrl37);

            // The back button is the last server control in the tab. Literal 212 after it closes
            // the table that literal 211 opened.
            System.Web.UI.WebControls.Button __ctrl38 = this.__BuildControlbtnBackToEmpDet();

            __parser1.AddParsedSubObject(__ctrl38);

            System.Web.UI.LiteralControl __ctrl39 = this.__BuildControl__control212();

            __parser1.AddParsedSubObject(__ctrl39);
        }
        
        /// <summary>
        /// Builds the HR Details tab panel. Its children are not built here. ContentTemplate wraps
        /// __BuildControl__control191 in a CompiledTemplateBuilder, which calls that method with
        /// the container when the template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControltabpnlHr() {
            AjaxControlToolkit.TabPanel @__ctrl;
            
            @__ctrl = new AjaxControlToolkit.TabPanel();
            
            // The page field is assigned first, so tabpnlHr refers to this panel from this point
            // on.
            this.tabpnlHr = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            // Passing a delegate rather than built controls defers the whole HR content build
            // until the template is instantiated.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control191));
            
            @__ctrl.ID = "tabpnlHr";
            
            // HeaderText is the caption shown on the tab strip for this panel.
            @__ctrl.HeaderText = "HR Details";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 63641, 10246, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that follows the HR tab inside the tab container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control213() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 73887, 50, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 780-pixel tab container and adds its three panels in order: tabpnlEmployee,
        /// tabpnlApprover and tabpnlHr. A literal precedes each panel, and a trailing literal
        /// follows the HR tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabContainer __BuildControlTabContainer1() {
            AjaxControlToolkit.TabContainer @__ctrl;
            
            @__ctrl = new AjaxControlToolkit.TabContainer();
            
            this.TabContainer1 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "TabContainer1";
            
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(780D, System.Web.UI.WebControls.UnitType.Pixel);
            
            // ActiveTabIndex 0 selects the first panel added below, tabpnlEmployee, as the tab
            // initially shown.
            @__ctrl.ActiveTabIndex = 0;
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control48();
            // The same IParserAccessor pattern as in the HR template adds each literal and panel
            // in the order built.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            
            AjaxControlToolkit.TabPanel __ctrl2 = this.__BuildControltabpnlEmployee();
            
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control132();
            
            __parser.AddParsedSubObject(__ctrl3);
            
            AjaxControlToolkit.TabPanel __ctrl4 = this.__BuildControltabpnlApprover();
            
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control190();
            
            __parser.AddParsedSubObject(__ctrl5);
            
            // The HR panel is added last, so it is the third tab.
            AjaxControlToolkit.TabPanel __ctrl6 = this.__BuildControltabpnlHr();
            
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control213();
            
            __parser.AddParsedSubObject(__ctrl7);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17136, 56820, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell holding the tab container and adds an empty 20-pixel spacer row. It then
        /// opens the row whose cell holds the Save, Cancel and print buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control214() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr height=""20"">
                                        </tr>
                                        <tr>
                                            <td>
                                                ");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 73956, 349, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Save button. A click posts back to btnSave_Click only after the client and
        /// validation checks set below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            this.btnSave = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.CssClass = "input1";
            
            @__ctrl.ID = "btnSave";
            
            // OnClientClick runs validateData in the browser first. If it returns false, the
            // return statement cancels the postback and btnSave_Click does not run.
            @__ctrl.OnClientClick = "return validateData()";
            
            @__ctrl.Text = "Save";
            
            // ValidationGroup groupSave limits the check on this click to validators in that
            // group. Validators in other groups do not block Save.
            @__ctrl.ValidationGroup = "groupSave";
            
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 74305, 215, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literals like this one separate the buttons so they render with the same
        /// spacing as in the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control215() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 74520, 50, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Cancel button. It has no OnClientClick, so a click posts back to
        /// Button1_Click without calling validateData.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            this.Button1 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.CssClass = "input1";
            
            @__ctrl.ID = "Button1";
            
            @__ctrl.Text = "Cancel";
            
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 74570, 151, false });

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control216() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 74721, 50, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Print Feedback button, which posts back to btnPrintFeedbackHR_Click. Its
        /// data-newfeature attribute is written onto the rendered input element as is.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnPrintFeedbackHR() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            this.btnPrintFeedbackHR = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "btnPrintFeedbackHR";
            
            @__ctrl.Text = "Print Feedback";
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "resignPrintFeedbackHR");
            
            @__ctrl.Click += new System.EventHandler(this.btnPrintFeedbackHR_Click);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 74771, 203, false });

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control217() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 74974, 50, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Print Application button, which posts back to btnPrintApp_Click. It carries
        /// the same data-newfeature value as btnPrintFeedbackHR.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnPrintApp() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            this.btnPrintApp = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "btnPrintApp";
            
            @__ctrl.Text = "Print Application";
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "resignPrintFeedbackHR");
            
            @__ctrl.Click += new System.EventHandler(this.btnPrintApp_Click);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 75024, 192, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row and opens a new row whose cell holds the hidden fields that
        /// follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control218() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 75216, 244, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field stored in hdnPeriodId. It starts empty, and its value is posted back with
        /// the form on each submit. None of the hidden fields in this file call
        /// ApplyStyleSheetSkin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnPeriodId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            this.hdnPeriodId = @__ctrl;
            
            @__ctrl.ID = "hdnPeriodId";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 75460, 51, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literals 219 to 227 sit between the hidden fields and render only
        /// spacing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control219() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 75511, 50, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Despite the txt prefix, txtHFld is a HiddenField rather than a TextBox, so it renders no
        /// visible input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            this.txtHFld = @__ctrl;
            
            @__ctrl.ID = "txtHFld";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 75561, 47, false });

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control220() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 75608, 50, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field stored in hdnEmp. It is empty until server or client code sets it and posts
        /// back with the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEmp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            this.hdnEmp = @__ctrl;
            
            @__ctrl.ID = "hdnEmp";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 75658, 46, false });

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control221() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 75704, 50, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// The only hidden field here with a ValueChanged handler. On a postback where the posted
        /// value differs from the last rendered value, hdnSrNo_ValueChanged runs. For example, if
        /// it renders empty and client script writes a value before submit, the handler fires on
        /// that postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnSrNo() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            this.hdnSrNo = @__ctrl;
            
            @__ctrl.ID = "hdnSrNo";
            
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnSrNo_ValueChanged);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 75754, 85, false });

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control222() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 75839, 50, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field stored in hdnQsheetId, with no initial value or handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnQsheetId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            this.hdnQsheetId = @__ctrl;
            
            @__ctrl.ID = "hdnQsheetId";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 75889, 51, false });

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control223() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 75940, 50, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field stored in hdnApr_WStage, with no initial value or handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnApr_WStage() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            this.hdnApr_WStage = @__ctrl;
            
            @__ctrl.ID = "hdnApr_WStage";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 75990, 53, false });

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control224() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 76043, 50, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field stored in hdnBackPageMnu, with no initial value or handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnBackPageMnu() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            this.hdnBackPageMnu = @__ctrl;
            
            @__ctrl.ID = "hdnBackPageMnu";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 76093, 54, false });

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control225() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 76147, 50, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field stored in hdnCallFrm, with no initial value or handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCallFrm() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            this.hdnCallFrm = @__ctrl;
            
            @__ctrl.ID = "hdnCallFrm";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 76197, 50, false });

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control226() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 76247, 50, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field stored in hdnGUID, the last hidden field built in this run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnGUID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            this.hdnGUID = @__ctrl;
            
            @__ctrl.ID = "hdnGUID";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 76297, 47, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Final whitespace literal that follows hdnGUID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control227() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 76344, 50, true });

            return @__ctrl;
        }
    }
}
