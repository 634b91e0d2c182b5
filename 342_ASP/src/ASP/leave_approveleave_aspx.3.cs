/*
 * Builds part of the control tree of a leave approval page: an update panel whose content template
 * fills a container with two labels and a grid view separated by literals, then a data source and
 * a long run of hidden fields separated by whitespace literals. Each builder creates one control,
 * stores it in the page field of the same name where there is one, sets its ID and TemplateControl
 * to this page, passes it to __PageInspector_SetTraceData and returns it. Only the template method
 * adds children to a parent. It runs when the update panel instantiates its ContentTemplate, not
 * when the panel is built.
 */
namespace ASP {
    using System.Web;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Security.Cryptography;
    using System.Web.Security;
    using Microsoft.VisualBasic.CompilerServices;
    
    
    public partial class leave_approveleave_aspx : global::ApproveLeave {
        
        
        /// <summary>
        /// Fills the container passed in by UpdatePanel2's template with seven children in a fixed
        /// order: literal, lblListTitle, literal, lblMsgLeaveHistory, literal, GridView1, literal.
        /// Children render in the order AddParsedSubObject receives them, so moving one of these
        /// call pairs moves that control in the output. Because the method is wrapped as a
        /// template, it can run once for each container the template is instantiated into, building
        /// fresh controls each time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control472(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control473();
            // The parameter is typed as Control, and Control implements IParserAccessor, so this
            // cast succeeds for any container; the one accessor is reused for all seven additions.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Adding the first literal before any label puts its text ahead of the title label in
            // the rendered output.
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblListTitle();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control474();
            @__parser.AddParsedSubObject(@__ctrl3);
            // lblMsgLeaveHistory comes after the title label and before the grid, so it renders
            // between them, with a literal on each side.
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblMsgLeaveHistory();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control475();
            @__parser.AddParsedSubObject(@__ctrl5);
            // GridView1 is the last non-literal child, followed only by the closing literal built
            // by __BuildControl__control481.
            System.Web.UI.WebControls.GridView @__ctrl6;
            @__ctrl6 = this.__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control481();
            @__parser.AddParsedSubObject(@__ctrl7);
        }
        
        /// <summary>
        /// Builds UpdatePanel2 without building its contents. The panel only keeps a template that
        /// calls __BuildControl__control472, so the labels and grid do not exist under the panel
        /// until that template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            // Storing the panel in the page field lets page code reach this instance by name;
            // calling the builder again would replace the field with a new panel.
            this.UpdatePanel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // CompiledTemplateBuilder wraps the method as an ITemplate. The method is passed as a
            // delegate and does not run here.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control472);
            @__ctrl.ID = "UpdatePanel2";
            // Like every builder in this class, passes the control, null, two fixed numbers and a
            // flag. The flag is false for the panel, the data source and each hidden field, and
            // true for each literal.
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 84091, 1501, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a literal whose text closes a cell, a row, a table, another cell and another row,
        /// then opens a new row and cell. It has no matching opening tags of its own, so its text
        /// has to change together with the literals around it to keep the rendered table balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control482() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </" +
                    "table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>" +
                    "\r\n                    ");
            @__ctrl.TemplateControl = this;
            // Across this run of builders, each call's first number plus its second equals the
            // next control's first number. For example, 84091 + 1501 = 85592 links the panel to
            // this literal, and 85592 + 200 = 85792 links this literal to SqlDataSource1.
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 85592, 200, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds SqlDataSource1. This method sets only its ID and TemplateControl; it sets no
        /// connection string, command or parameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            // The page field receives the instance before the ID is set, so page code can reach it
            // by name once the builder returns.
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 85792, 74, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a whitespace-only literal. It renders no element, so it affects only the layout
        /// of the emitted HTML source. Literals like this alternate with the hidden fields from
        /// here to the end.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control483() {
            System.Web.UI.LiteralControl @__ctrl;
            // The text is a CR LF pair followed by indentation spaces. Changing it alters the
            // emitted source, not what the browser lays out between hidden inputs.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 85866, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnLeaveApproveType. It has no initial Value, so its Value reads as an empty
        /// string until page code or posted form data sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnLeaveApproveType() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // After this assignment, page code reads and writes the posted string through
            // hdnLeaveApproveType.
            this.hdnLeaveApproveType = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The ID becomes part of the control's UniqueID, and that is the form field name the
            // posted value is matched by on the next request.
            @__ctrl.ID = "hdnLeaveApproveType";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 85888, 59, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Separates hdnLeaveApproveType from HdnAdmin2 in the output; 85947 + 22 = 85969 is where
        /// the next trace call starts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control484() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 85947, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnAdmin2. Its value travels in the form post as a string, so any number stored
        /// in it has to be parsed back on each postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnAdmin2() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnAdmin2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnAdmin2";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 85969, 49, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between HdnAdmin2 and HdnAdmin1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control485() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86018, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnAdmin1. Each builder is independent of the others, so the order in which the
        /// caller adds them, not anything in these methods, decides the order of the hidden inputs
        /// in the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnAdmin1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnAdmin1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnAdmin1";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86040, 49, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between HdnAdmin1 and HdnEmpCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control486() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86089, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnEmpCode with no initial value. Whatever the page stores in it is posted back
        /// as text and restored into Value before postback event handlers run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnEmpCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmpCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnEmpCode";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86111, 50, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal; 86161 + 22 = 86183 continues the chain into HdnTransNo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control487() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86161, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnTransNo. Like the other hidden fields, it has no default value, so an empty
        /// string is what page code sees when nothing has been set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnTransNo() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnTransNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnTransNo";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86183, 50, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between HdnTransNo and HdnRefTransNo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control488() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86233, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnRefTransNo, stored in its own page field, separate from HdnTransNo. The two
        /// fields hold independent strings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnRefTransNo() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnRefTransNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnRefTransNo";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86255, 53, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before hdnSLHalfMode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control489() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86308, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnSLHalfMode with an empty initial value. Code comparing it against a specific
        /// string sees no match until a value has been assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnSLHalfMode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnSLHalfMode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnSLHalfMode";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86330, 53, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before hdnBackPageMnu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control490() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86383, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnBackPageMnu. It holds a string across postbacks like the other hidden fields
        /// and carries no default of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnBackPageMnu() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnBackPageMnu = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnBackPageMnu";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86405, 54, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before hdnQsheetId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control491() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86459, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnQsheetId. Its Value is a string, so page code that needs a number has to
        /// convert it, and an empty value has to be handled before conversion.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnQsheetId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnQsheetId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnQsheetId";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86481, 51, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before hdnCallFrm.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control492() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86532, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCallFrm with no initial value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCallFrm() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCallFrm";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86554, 50, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before hdnGUID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control493() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86604, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnGUID. It is a plain string field; nothing here creates or checks a value for
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnGUID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnGUID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnGUID";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86626, 47, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before hdnUploadedFile.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control494() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86673, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnUploadedFile. It stores only text in the form post; no file content passes
        /// through a HiddenField.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnUploadedFile() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUploadedFile = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnUploadedFile";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86695, 55, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before hdnFromDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control495() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86750, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnFromDate. Dates stored here round-trip as text, so writing and reading them
        /// with different formats or cultures can parse the same day differently.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnFromDate() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFromDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFromDate";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86772, 51, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnFromDate and hdnToDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control496() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86823, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnToDate, the counterpart of hdnFromDate. Nothing in this class checks that one
        /// date comes before the other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnToDate() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnToDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnToDate";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86845, 49, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before hdnSandGrace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control497() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86894, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnSandGrace with an empty default value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnSandGrace() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnSandGrace = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnSandGrace";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86916, 52, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before hdnRemark.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control498() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86968, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnRemark. Any text stored in it is posted back as-is in the form data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRemark() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRemark = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnRemark";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86990, 49, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before hdnShowVirtualBalforPL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control499() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87039, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnShowVirtualBalforPL, the only control in this class given an initial Value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnShowVirtualBalforPL() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnShowVirtualBalforPL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnShowVirtualBalforPL";
            // "N" is the value on a first request. On postback, the value posted by the browser
            // replaces it during post data loading. For example, if nothing on the client changes
            // the field, it posts "N" and page code still reads "N".
            @__ctrl.Value = "N";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87061, 72, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before hdnMonthlyIncrVarforVirtualBal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control500() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87133, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnMonthlyIncrVarforVirtualBal with no default. Unlike hdnShowVirtualBalforPL, it
        /// starts out as an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnMonthlyIncrVarforVirtualBal() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnMonthlyIncrVarforVirtualBal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnMonthlyIncrVarforVirtualBal";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87155, 70, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before hdnLastProcessDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control501() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87225, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnLastProcessDate. It holds a date as text like hdnFromDate, with the same need
        /// for one consistent format.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnLastProcessDate() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnLastProcessDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnLastProcessDate";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87247, 58, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before hdnIncrementValue.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control502() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87305, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnIncrementValue. An empty string is possible here, so numeric parsing of it has
        /// to cope with no value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnIncrementValue() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnIncrementValue = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnIncrementValue";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87327, 57, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before hdnPeriodFromDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control503() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87384, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnPeriodFromDate. It is kept in a separate field from hdnFromDate, so the two
        /// can hold different dates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnPeriodFromDate() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnPeriodFromDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnPeriodFromDate";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87406, 57, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnPeriodFromDate and hdnPeriodToDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control504() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87463, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnPeriodToDate, paired with hdnPeriodFromDate, with no default value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnPeriodToDate() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnPeriodToDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnPeriodToDate";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87485, 55, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before hdnLastWorkingDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control505() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87540, 22, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnLastWorkingDate, the last hidden field in this run; its trace call chains on
        /// as 87562 + 58 = 87620.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnLastWorkingDate() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnLastWorkingDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnLastWorkingDate";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87562, 58, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal after hdnLastWorkingDate, starting at 87620 where the
        /// previous call's numbers end.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control506() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87620, 22, true);
            return @__ctrl;
        }
    }
}
