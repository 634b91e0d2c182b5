/*
 * Builds, one object per method, the pieces of an attendance shift-transfer form: status and
 * employee captions, a four-option status radio list that posts back on change, a read-only
 * employee text box beside a script link that opens an employee search, error and message labels,
 * four buttons and a run of hidden fields. Between them, static HTML fragments open and close the
 * table cells and rows that lay the form out. Each named-control builder stores its new control in
 * the page field of the same name, so event handlers can reach it later. Visible controls get the
 * page's stylesheet skin before their own properties are set.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    public partial class atten_attenshifttransfer_aspx : AttenShiftTransfer, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the Status caption label. The assignment to this.lblEmployeeStatus is what keeps
        /// the label reachable after the method ends, since the local variable of the same name
        /// goes out of scope; page code that changes the caption later must go through that field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmployeeStatus() {
            System.Web.UI.WebControls.Label lblEmployeeStatus;
            lblEmployeeStatus = new System.Web.UI.WebControls.Label();
            this.lblEmployeeStatus = lblEmployeeStatus;
            // The stylesheet skin is applied before ID and Text so that anything the skin sets for
            // a Label is laid down first and the explicit assignments below win; if these steps
            // were swapped, a skin value could overwrite the caption.
            lblEmployeeStatus.ApplyStyleSheetSkin(this);
            lblEmployeeStatus.ID = "lblEmployeeStatus";
            lblEmployeeStatus.Text = "Status";
            // The trace array holds the new control, a null and three constants; nothing in this
            // method reads it after handing it to __PageInspector_SetTraceData.
            object[] __pageInspectorTraceData = new object[] {
                    lblEmployeeStatus,
                    null,
                    23753,
                    75,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return lblEmployeeStatus;
        }
        
        /// <summary>
        /// Static markup fragment that closes the caption's cell and opens a cell spanning two
        /// columns, leaving that cell open; a later fragment has to supply the matching closing tag
        /// for the table to stay well formed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl __ctrl;
            // LiteralControl writes this text out exactly as given, including the line breaks and
            // indentation inside the verbatim string; each doubled quote is the C# escape for one
            // double-quote character in the HTML.
            __ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td colspan=""2"">
                                        ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    23828,
                    139,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// First status option, captioned All. Its Value is assigned explicitly rather than left
        /// unset, so SelectedValue for this choice is that assigned string and not the Text All,
        /// which is what a ListItem with no Value falls back to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control48() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "All";
            __ctrl.Value = "";
            return __ctrl;
        }
        
        /// <summary>
        /// The Value strings '1', '2' and '3' are text, not numbers; code that reads
        /// rdoEmp.SelectedValue after Current is picked gets the string '1' and must parse it for
        /// any numeric comparison.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control49() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "Current";
            __ctrl.Value = "1";
            return __ctrl;
        }
        
        /// <summary>
        /// Left maps to Value '2'; each option carries a distinct value, so SelectedValue alone
        /// tells which option is picked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control50() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "Left";
            __ctrl.Value = "2";
            return __ctrl;
        }
        
        /// <summary>
        /// Web Active is the last option added, so it carries Value '3' and sits at index 3 of the
        /// list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control51() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "Web Active";
            __ctrl.Value = "3";
            return __ctrl;
        }
        
        /// <summary>
        /// Appends the four status options to the given collection in the fixed order All, Current,
        /// Left, Web Active, giving them indexes 0 to 3. Index-based code relies on that order: for
        /// example, SelectedIndex 2 yields the Left item with Value '2'. Reordering the calls below
        /// would silently change which option an index or default selection refers to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control47(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            // Each option comes from its own builder call, so every invocation produces fresh
            // ListItem objects that are not shared with any other list.
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control48();
            // Add appends to the end of the collection, so any items already present stay ahead of
            // these four and shift their indexes up.
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control49();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control50();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control51();
            __ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Builds the status radio list: one horizontal row of four options with zero cell padding
        /// and spacing, which posts the page as soon as the choice changes. Storing it in
        /// this.rdoEmp lets handlers read the current selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdoEmp() {
            System.Web.UI.WebControls.RadioButtonList rdoEmp;
            rdoEmp = new System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = rdoEmp;
            // The skin goes first, then the layout settings, so the RepeatDirection, padding and
            // spacing below override whatever the skin supplies.
            rdoEmp.ApplyStyleSheetSkin(this);
            rdoEmp.ID = "rdoEmp";
            // Horizontal direction renders the four options side by side in a single table row
            // instead of one option per row.
            rdoEmp.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            rdoEmp.CellPadding = 0;
            rdoEmp.CellSpacing = 0;
            // AutoPostBack adds client script that submits the form when the user picks a
            // different option, so rdoEmp_SelectedIndexChanged runs on that request without any
            // button being pressed.
            rdoEmp.AutoPostBack = true;
            // Options are added before the handler is attached and before the control is returned,
            // so the list is complete by the time the page uses it.
            this.__BuildControl__control47(rdoEmp.Items);
            // SelectedIndexChanged is raised on a postback only when the posted selection differs
            // from the one rendered last time; clicking the option that is already selected raises
            // nothing.
            rdoEmp.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            object[] __pageInspectorTraceData = new object[] {
                    rdoEmp,
                    null,
                    23967,
                    686,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return rdoEmp;
        }
        
        /// <summary>
        /// Closes the two-column cell and the table row that surround the status list; the trailing
        /// spaces only indent the rendered HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    24653,
                    116,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden field for status with only its ID set: it takes no skin and has no ValueChanged
        /// handler, so a value posted back for it raises no server event and is seen only when page
        /// code reads this.hdnEmpStatus.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpStatus() {
            System.Web.UI.WebControls.HiddenField hdnEmpStatus;
            hdnEmpStatus = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpStatus = hdnEmpStatus;
            hdnEmpStatus.ID = "hdnEmpStatus";
            object[] __pageInspectorTraceData = new object[] {
                    hdnEmpStatus,
                    null,
                    24769,
                    52,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return hdnEmpStatus;
        }
        
        /// <summary>
        /// Opens a new table row and its first cell for the next caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                <tr>
                                    <td>
                                        ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    24821,
                    122,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Employee caption label, stored in this.lblEmployee; as with the status
        /// caption, the skin is applied first and then ID and Text, so the caption set here takes
        /// precedence over the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmployee() {
            System.Web.UI.WebControls.Label lblEmployee;
            lblEmployee = new System.Web.UI.WebControls.Label();
            this.lblEmployee = lblEmployee;
            lblEmployee.ApplyStyleSheetSkin(this);
            lblEmployee.ID = "lblEmployee";
            lblEmployee.Text = "Employee";
            object[] __pageInspectorTraceData = new object[] {
                    lblEmployee,
                    null,
                    24943,
                    71,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return lblEmployee;
        }
        
        /// <summary>
        /// Closes the caption cell and opens a single-column cell; unlike the cell in the status
        /// row, this one has no colspan.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    25014,
                    127,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the employee text box, stored in this.lEmp: class input1, fixed at 325 pixels
        /// wide and read-only, so its content comes from server code and not from typing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllEmp() {
            System.Web.UI.WebControls.TextBox lEmp;
            lEmp = new System.Web.UI.WebControls.TextBox();
            this.lEmp = lEmp;
            lEmp.ApplyStyleSheetSkin(this);
            // Class input1 is shared with btnOK, btnClearAll and btnTransferEmpShiftReport, so a
            // change to that CSS rule restyles all four controls.
            lEmp.CssClass = "input1";
            lEmp.ID = "lEmp";
            // ReadOnly renders the readonly attribute, so the browser blocks typing, and on
            // postback the TextBox does not load a posted change into Text; a value set by client
            // script therefore does not reach the server through this box.
            lEmp.ReadOnly = true;
            // Unit(325, Pixel) renders as a width of 325px in the control's style attribute; with
            // UnitType.Percentage the same 325 would mean 325 percent.
            lEmp.Width = new System.Web.UI.WebControls.Unit(325, System.Web.UI.WebControls.UnitType.Pixel);
            object[] __pageInspectorTraceData = new object[] {
                    lEmp,
                    null,
                    25141,
                    100,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return lEmp;
        }
        
        /// <summary>
        /// Finishes the employee row with the search link and adds an empty row 10 pixels high that
        /// spans all three columns. It then opens a three-column row holding a nested table whose
        /// cell carries class tdInfo_ErrMsg. The text stops inside that cell; the closing tags come
        /// in a separate fragment further down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl __ctrl;
            // The link passes four string literals to openEmployeeSearch; three of them, 'HdnEmp',
            // 'txtHFld' and 'hdnFilterCond', are the same text as the IDs of hidden fields built
            // later in this class, so renaming any of those fields means editing this string too.
            // The image's onclick runs first; if IMG1_onclick returns false, the browser cancels
            // the click's default action and the href script does not run.
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        <a href=""javascript:openEmployeeSearch('HdnEmp','txtHFld','AttendanceEmployee','hdnFilterCond')"">
                                            <img id=""Img8"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                width=""16"" height=""16"" />
                                        </a>
                                    </td>
                                    <td></td>
                                </tr>
                                <tr style=""height: 10px"">
                                    <td colspan=""3""></td>
                                </tr>
                                <tr>
                                    <td colspan=""3"">
                                        <table>
                                            <tr>
                                                <td class=""tdInfo_ErrMsg"">
                                                    ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    25241,
                    1010,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the error label, stored in this.lblErrF: red text, class spnErrMsg, empty to
        /// start and rendered with a fixed client id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrF() {
            System.Web.UI.WebControls.Label lblErrF;
            lblErrF = new System.Web.UI.WebControls.Label();
            this.lblErrF = lblErrF;
            lblErrF.ApplyStyleSheetSkin(this);
            lblErrF.ID = "lblErrF";
            // ForeColor is set after the skin, so red wins over any colour the skin gives; it
            // renders as an inline style, which also outranks a colour set by the spnErrMsg class
            // rule.
            lblErrF.ForeColor = System.Drawing.Color.Red;
            lblErrF.CssClass = "spnErrMsg";
            // Text starts as an empty string, so nothing shows until page code assigns a message
            // on some request.
            lblErrF.Text = "";
            // With ClientIDMode.Static the rendered id is exactly lblErrF, without the prefixes
            // that naming containers otherwise add, so client script can look the label up by that
            // fixed id; a second control with this ID on the same page would render a duplicate
            // id.
            lblErrF.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            object[] __pageInspectorTraceData = new object[] {
                    lblErrF,
                    null,
                    26251,
                    175,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return lblErrF;
        }
        
        /// <summary>
        /// Whitespace-only fragment; it renders indentation and no visible content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    26426,
                    54,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the second message label, stored in this.lblMsgF. Unlike lblErrF it sets no
        /// colour, class, text or ClientIDMode, so its look comes only from the skin and the
        /// enclosing markup, and its rendered id follows the page's default naming rather than a
        /// fixed value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgF() {
            System.Web.UI.WebControls.Label lblMsgF;
            lblMsgF = new System.Web.UI.WebControls.Label();
            this.lblMsgF = lblMsgF;
            lblMsgF.ApplyStyleSheetSkin(this);
            lblMsgF.ID = "lblMsgF";
            object[] __pageInspectorTraceData = new object[] {
                    lblMsgF,
                    null,
                    26480,
                    51,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return lblMsgF;
        }
        
        /// <summary>
        /// Closes the nested message table and the row that holds it, then opens a new row whose
        /// single cell spans three columns; that cell is closed later by the fragment that ends the
        /// outer table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan=""3"">
                                        ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    26531,
                    372,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Ok button, stored in this.btnOK: class input1, tab position 13, validation
        /// group groupSave and a fixed client id; a click posts back to btnOK_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnOK() {
            System.Web.UI.WebControls.Button btnOK;
            btnOK = new System.Web.UI.WebControls.Button();
            this.btnOK = btnOK;
            btnOK.ApplyStyleSheetSkin(this);
            btnOK.CssClass = "input1";
            btnOK.ID = "btnOK";
            // TabIndex is a short property, hence the cast. A positive value puts this button
            // ahead, in keyboard order, of elements with no tab index; with btnClearAll at 14, Ok
            // comes before Clear Selection in that order.
            btnOK.TabIndex = ((short)(13));
            btnOK.Text = "Ok";
            // ValidationGroup groupSave means a click runs only the validators assigned to
            // groupSave; if those validators have client script and fail, the browser does not
            // submit the form.
            btnOK.ValidationGroup = "groupSave";
            // The static client id makes the button render with the id btnOK exactly, so script
            // can reference it by that literal.
            btnOK.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            // On a postback, Click is raised after the change events, so btnOK_Click runs after
            // any HiddenField ValueChanged handlers below that fire on the same request.
            btnOK.Click += new System.EventHandler(this.btnOK_Click);
            object[] __pageInspectorTraceData = new object[] {
                    btnOK,
                    null,
                    26903,
                    199,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return btnOK;
        }
        
        /// <summary>
        /// Whitespace between two inline elements, which the browser renders as a single separating
        /// space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    27102,
                    42,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Clear Selection button, stored in this.btnClearAll, with tab position 14,
        /// right after Ok.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnClearAll() {
            System.Web.UI.WebControls.Button btnClearAll;
            btnClearAll = new System.Web.UI.WebControls.Button();
            this.btnClearAll = btnClearAll;
            btnClearAll.ApplyStyleSheetSkin(this);
            btnClearAll.CssClass = "input1";
            btnClearAll.ID = "btnClearAll";
            btnClearAll.TabIndex = ((short)(14));
            btnClearAll.Text = "Clear Selection";
            // It shares groupSave with btnOK, so clearing the selection also runs that group's
            // validators; if they fail on the client, the form is not sent and btnClearAll_Click
            // does not run for that click.
            btnClearAll.ValidationGroup = "groupSave";
            btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            object[] __pageInspectorTraceData = new object[] {
                    btnClearAll,
                    null,
                    27144,
                    202,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return btnClearAll;
        }
        
        /// <summary>
        /// Whitespace-only fragment, rendered as spacing between neighbouring inline controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    27346,
                    42,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the report button, stored in this.btnTransferEmpShiftReport. It sets no
        /// ValidationGroup, so a click checks only validators that have no group themselves and
        /// leaves groupSave validators out. It also has no TabIndex, so it comes after the
        /// positively indexed buttons in keyboard order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnTransferEmpShiftReport() {
            System.Web.UI.WebControls.Button btnTransferEmpShiftReport;
            btnTransferEmpShiftReport = new System.Web.UI.WebControls.Button();
            this.btnTransferEmpShiftReport = btnTransferEmpShiftReport;
            btnTransferEmpShiftReport.ApplyStyleSheetSkin(this);
            btnTransferEmpShiftReport.CssClass = "input1";
            btnTransferEmpShiftReport.ID = "btnTransferEmpShiftReport";
            btnTransferEmpShiftReport.Text = "Transfer Emp Shift Report";
            // The handler is attached after the button's properties are set;
            // btnTransferEmpShiftReport_Click runs on the postback this button causes.
            btnTransferEmpShiftReport.Click += new System.EventHandler(this.btnTransferEmpShiftReport_Click);
            object[] __pageInspectorTraceData = new object[] {
                    btnTransferEmpShiftReport,
                    null,
                    27388,
                    198,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return btnTransferEmpShiftReport;
        }
        
        /// <summary>
        /// Whitespace-only fragment with no visible content of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    27586,
                    42,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    27815,
                    42,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Back to selection button, stored in this.btnSingleShiftTransfer. It takes no
        /// CssClass, so unlike the other three buttons it is styled only by the skin; it has no
        /// validation group or tab index either, and its click runs btnSingleShiftTransfer_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSingleShiftTransfer() {
            System.Web.UI.WebControls.Button btnSingleShiftTransfer;
            btnSingleShiftTransfer = new System.Web.UI.WebControls.Button();
            this.btnSingleShiftTransfer = btnSingleShiftTransfer;
            btnSingleShiftTransfer.ApplyStyleSheetSkin(this);
            btnSingleShiftTransfer.ID = "btnSingleShiftTransfer";
            btnSingleShiftTransfer.Text = "Back to selection";
            btnSingleShiftTransfer.Click += new System.EventHandler(this.btnSingleShiftTransfer_Click);
            object[] __pageInspectorTraceData = new object[] {
                    btnSingleShiftTransfer,
                    null,
                    27857,
                    121,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return btnSingleShiftTransfer;
        }
        
        /// <summary>
        /// Closes the button cell, its row and the outer table. The hidden fields built below
        /// render as hidden inputs that take no layout space, so they need no cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                            ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    27978,
                    150,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden field stored in this.txtHFld. Its ID is the second string passed to
        /// openEmployeeSearch in the search link, so that text and this ID must stay equal. No
        /// handler is attached, so a posted change to it raises nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField txtHFld;
            txtHFld = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = txtHFld;
            txtHFld.ID = "txtHFld";
            object[] __pageInspectorTraceData = new object[] {
                    txtHFld,
                    null,
                    28128,
                    47,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return txtHFld;
        }
        
        /// <summary>
        /// Whitespace between hidden inputs; since those inputs render nothing visible, this
        /// fragment only affects the HTML source layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    28175,
                    30,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden field stored in this.hdnFilterCond, named by the fourth argument given to
        /// openEmployeeSearch; like txtHFld, it has no change handler and is only read by page
        /// code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField hdnFilterCond;
            hdnFilterCond = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = hdnFilterCond;
            hdnFilterCond.ID = "hdnFilterCond";
            object[] __pageInspectorTraceData = new object[] {
                    hdnFilterCond,
                    null,
                    28205,
                    53,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return hdnFilterCond;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    28258,
                    30,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden field stored in this.HdnGrade with a ValueChanged handler. A HiddenField has no
        /// AutoPostBack, so changing it does not submit anything by itself. On a later postback
        /// caused by some other control or by script, HdnGrade_ValueChanged runs if the posted
        /// value differs from the value saved at the last rendering, after Page_Load and before the
        /// Click handler of the button that posted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField HdnGrade;
            HdnGrade = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = HdnGrade;
            HdnGrade.ID = "HdnGrade";
            // An unchanged value raises nothing: if the page rendered 'A' and 'A' comes back, the
            // handler is skipped; if 'B' comes back, it runs once.
            HdnGrade.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            object[] __pageInspectorTraceData = new object[] {
                    HdnGrade,
                    null,
                    28288,
                    87,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return HdnGrade;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    28375,
                    30,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Same pattern as HdnGrade: stored in this.HdnBranch, with HdnBranch_ValueChanged raised
        /// on a postback whose posted value differs from the rendered one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField HdnBranch;
            HdnBranch = new System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = HdnBranch;
            HdnBranch.ID = "HdnBranch";
            // Each hidden field has its own handler, so one postback in which both the grade and
            // branch values changed runs both handlers, each once.
            HdnBranch.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            object[] __pageInspectorTraceData = new object[] {
                    HdnBranch,
                    null,
                    28405,
                    89,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return HdnBranch;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control66() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    28494,
                    30,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Stored in this.HdnDept. On the first, non-postback request no change events are raised
        /// at all, so HdnDept_ValueChanged can only run on a later postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField HdnDept;
            HdnDept = new System.Web.UI.WebControls.HiddenField();
            this.HdnDept = HdnDept;
            HdnDept.ID = "HdnDept";
            // Setting HdnDept.Value in server code before rendering moves the baseline: the
            // handler then fires on the next postback only if the browser sends back something
            // other than that new value.
            HdnDept.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            object[] __pageInspectorTraceData = new object[] {
                    HdnDept,
                    null,
                    28524,
                    85,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return HdnDept;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control67() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    28609,
                    30,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Stored in this.HdnDivision, with HdnDivision_ValueChanged raised when the division value
        /// posted back differs from the rendered one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnDivision() {
            System.Web.UI.WebControls.HiddenField HdnDivision;
            HdnDivision = new System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = HdnDivision;
            HdnDivision.ID = "HdnDivision";
            HdnDivision.ValueChanged += new System.EventHandler(this.HdnDivision_ValueChanged);
            object[] __pageInspectorTraceData = new object[] {
                    HdnDivision,
                    null,
                    28639,
                    93,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return HdnDivision;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control68() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    28732,
                    30,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Stored in this.HdnUnit; HdnUnit_ValueChanged follows the same change rule as the other
        /// hidden fields and runs before any button Click on that request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnUnit() {
            System.Web.UI.WebControls.HiddenField HdnUnit;
            HdnUnit = new System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = HdnUnit;
            HdnUnit.ID = "HdnUnit";
            HdnUnit.ValueChanged += new System.EventHandler(this.HdnUnit_ValueChanged);
            object[] __pageInspectorTraceData = new object[] {
                    HdnUnit,
                    null,
                    28762,
                    85,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return HdnUnit;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control69() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    28847,
                    30,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Stored in this.HdnCategory, with HdnCategory_ValueChanged attached; like the rest of
        /// these fields, it sets no initial Value here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnCategory() {
            System.Web.UI.WebControls.HiddenField HdnCategory;
            HdnCategory = new System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = HdnCategory;
            HdnCategory.ID = "HdnCategory";
            HdnCategory.ValueChanged += new System.EventHandler(this.HdnCategory_ValueChanged);
            object[] __pageInspectorTraceData = new object[] {
                    HdnCategory,
                    null,
                    28877,
                    93,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return HdnCategory;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control70() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    28970,
                    30,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Stored in this.HdnGroup; HdnGroup_ValueChanged runs once per postback in which its
        /// posted value changed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGroup() {
            System.Web.UI.WebControls.HiddenField HdnGroup;
            HdnGroup = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = HdnGroup;
            HdnGroup.ID = "HdnGroup";
            HdnGroup.ValueChanged += new System.EventHandler(this.HdnGroup_ValueChanged);
            object[] __pageInspectorTraceData = new object[] {
                    HdnGroup,
                    null,
                    29000,
                    87,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return HdnGroup;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control71() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    29087,
                    30,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Stored in this.HdnEmp. Its ID is the first string passed to openEmployeeSearch, so the
        /// search link and this field are tied by that text, and a changed posted value raises
        /// HdnEmp_ValueChanged on the next postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField HdnEmp;
            HdnEmp = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = HdnEmp;
            HdnEmp.ID = "HdnEmp";
            HdnEmp.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            object[] __pageInspectorTraceData = new object[] {
                    HdnEmp,
                    null,
                    29117,
                    83,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return HdnEmp;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control72() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    29200,
                    30,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Stored in this.HdnShift, with HdnShift_ValueChanged raised when the posted value differs
        /// from the rendered one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnShift() {
            System.Web.UI.WebControls.HiddenField HdnShift;
            HdnShift = new System.Web.UI.WebControls.HiddenField();
            this.HdnShift = HdnShift;
            HdnShift.ID = "HdnShift";
            HdnShift.ValueChanged += new System.EventHandler(this.HdnShift_ValueChanged);
            object[] __pageInspectorTraceData = new object[] {
                    HdnShift,
                    null,
                    29230,
                    87,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return HdnShift;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    29317,
                    30,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Stored in this.HdnNewShift; its handler, HdnNewShift_ValueChanged, is separate from
        /// HdnShift's, so a change to either field raises only its own event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnNewShift() {
            System.Web.UI.WebControls.HiddenField HdnNewShift;
            HdnNewShift = new System.Web.UI.WebControls.HiddenField();
            this.HdnNewShift = HdnNewShift;
            HdnNewShift.ID = "HdnNewShift";
            HdnNewShift.ValueChanged += new System.EventHandler(this.HdnNewShift_ValueChanged);
            object[] __pageInspectorTraceData = new object[] {
                    HdnNewShift,
                    null,
                    29347,
                    93,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return HdnNewShift;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control74() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    29440,
                    30,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Stored in this.HdnSShift, wired to HdnSShift_ValueChanged under the same change rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnSShift() {
            System.Web.UI.WebControls.HiddenField HdnSShift;
            HdnSShift = new System.Web.UI.WebControls.HiddenField();
            this.HdnSShift = HdnSShift;
            HdnSShift.ID = "HdnSShift";
            HdnSShift.ValueChanged += new System.EventHandler(this.HdnSShift_ValueChanged);
            object[] __pageInspectorTraceData = new object[] {
                    HdnSShift,
                    null,
                    29470,
                    89,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return HdnSShift;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    29559,
                    30,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Stored in this.HdnNewSShift, wired to HdnNewSShift_ValueChanged; it is independent of
        /// HdnSShift in the same way HdnNewShift is independent of HdnShift.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnNewSShift() {
            System.Web.UI.WebControls.HiddenField HdnNewSShift;
            HdnNewSShift = new System.Web.UI.WebControls.HiddenField();
            this.HdnNewSShift = HdnNewSShift;
            HdnNewSShift.ID = "HdnNewSShift";
            HdnNewSShift.ValueChanged += new System.EventHandler(this.HdnNewSShift_ValueChanged);
            object[] __pageInspectorTraceData = new object[] {
                    HdnNewSShift,
                    null,
                    29589,
                    95,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return HdnNewSShift;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control76() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    29684,
                    30,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Stored in this.hdnCallFrm with only an ID: no skin and no handler, so its value is read
        /// by page code rather than reacted to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCallFrm() {
            System.Web.UI.WebControls.HiddenField hdnCallFrm;
            hdnCallFrm = new System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrm = hdnCallFrm;
            hdnCallFrm.ID = "hdnCallFrm";
            object[] __pageInspectorTraceData = new object[] {
                    hdnCallFrm,
                    null,
                    29714,
                    50,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return hdnCallFrm;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    29764,
                    30,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Stored in this.HdnCompany, the last hidden field built here, wired to
        /// HdnCompany_ValueChanged under the same posted-value change rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnCompany() {
            System.Web.UI.WebControls.HiddenField HdnCompany;
            HdnCompany = new System.Web.UI.WebControls.HiddenField();
            this.HdnCompany = HdnCompany;
            HdnCompany.ID = "HdnCompany";
            HdnCompany.ValueChanged += new System.EventHandler(this.HdnCompany_ValueChanged);
            object[] __pageInspectorTraceData = new object[] {
                    HdnCompany,
                    null,
                    29794,
                    91,
                    false};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return HdnCompany;
        }
        
        /// <summary>
        /// Final whitespace fragment, indented one level less than the ones between the hidden
        /// fields; it renders no visible content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control78() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            object[] __pageInspectorTraceData = new object[] {
                    __ctrl,
                    null,
                    29885,
                    26,
                    true};
            __PageInspector_SetTraceData(__pageInspectorTraceData);
            return __ctrl;
        }
    }
}
