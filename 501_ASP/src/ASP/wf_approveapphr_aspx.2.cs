/*
 * Builds part of a Web Forms page's control tree and adds it, in a fixed order, to a parent
 * control. Each small builder method creates one control and hands it back. Some builders create
 * LiteralControls that hold whitespace or raw HTML, and others create HiddenFields that are stored
 * in page fields, given IDs and sometimes wired to a ValueChanged handler.
 * __BuildControl__control6 calls the builders in sequence and adds each result through
 * IParserAccessor, so the call order is the render order. An UpdateProgress shows a wait message
 * during slow partial updates of UpdatePanel1, and __BuildControl__control145 adds three
 * PostBackTriggers that make named controls send full postbacks.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Web.UI.WebControls.Expressions;
using System.Web.Caching;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Web.Management;
using System.Web.Security.AntiXss;
using HRLeaveManagement;
using System.Web.Script.Serialization;
using WorkFlow;
using System.Collections.Concurrent;
using AjaxControlToolkit;


namespace ASP
{
    public partial class wf_approveapphr_aspx : global::WF_ApproveAppHR, System.Web.IHttpHandler
    {
        /// <summary>
        /// Returns a literal that holds only a line break and indentation. __BuildControl__control6
        /// adds literals like this between the hidden fields, so the rendered HTML keeps the
        /// spacing of the page markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control123()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            // Setting TemplateControl makes this page the literal's template context, which is
            // what the page's other controls use too.
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the HdnEmp0 hidden field and stores it in the page field before returning it, so
        /// page code can read HdnEmp0.Value during later events. The builders for HdnCompany,
        /// HdnGrade, HdnBranch, HdnDept, HdnDivision, HdnUnit, HdnCategory and HdnGroup follow this
        /// same pattern, each with its own handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp0()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // The field is assigned as soon as the control exists, so the page's reference and the
            // control in the tree are the same object.
            this.HdnEmp0 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The ID becomes part of the form field name the browser posts back. Renaming it
            // changes the key the posted value is read from, and it also breaks any lookup or
            // script that uses this ID.
            @__ctrl.ID = "HdnEmp0";
            // HiddenField raises ValueChanged on a postback only when the posted value differs
            // from the value held from the previous request, so this handler does not run on every
            // postback.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp0_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control124()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnCompany the same way as HdnEmp0. Its own ValueChanged handler runs after a
        /// postback that changed its value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnCompany()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCompany = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnCompany";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCompany_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control125()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnGrade and attaches HdnGrade_ValueChanged, following the HdnEmp0 pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGrade()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGrade";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control126()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnBranch and attaches HdnBranch_ValueChanged, following the HdnEmp0 pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnBranch()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnBranch";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control127()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnDept and attaches HdnDept_ValueChanged, following the HdnEmp0 pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDept()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDept";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control128()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnDivision and attaches HdnDivision_ValueChanged, following the HdnEmp0 pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDivision()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDivision";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDivision_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control129()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnUnit and attaches HdnUnit_ValueChanged, following the HdnEmp0 pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnUnit()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnUnit";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnUnit_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control130()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnCategory and attaches HdnCategory_ValueChanged, following the HdnEmp0 pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnCategory()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnCategory";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCategory_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control131()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnGroup and attaches HdnGroup_ValueChanged. It is the last hidden field in the
        /// sequence that has a change handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGroup()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGroup";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGroup_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control132()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnEmpStatus. Unlike the Hdn* fields above, it has no ValueChanged handler, so a
        /// changed value is seen only when page code reads it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpStatus()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpStatus";
            // This starting value applies on the first render. On a postback, the value the
            // browser posts replaces it once post data is loaded.
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control133()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnMngStatus the same way as hdnEmpStatus: it starts with an explicit empty value
        /// and has no change handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnMngStatus()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnMngStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnMngStatus";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control134()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCallFrm with no initial value and no handler. Its content comes only from page
        /// code or from what the browser posts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCallFrm()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCallFrm";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control135()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnEmpName. Like hdnCallFrm, it has no preset value and no event wiring.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpName()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpName";
            return @__ctrl;
        }
        
        /// <summary>
        /// This literal and the one built by __BuildControl__control137 are added back to back in
        /// __BuildControl__control6, so their whitespace renders one after the other with no
        /// control between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control136()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control137()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnShowPopup with no preset value and no handler. Its value reaches the server
        /// only through the normal post of the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnShowPopup()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnShowPopup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnShowPopup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control138()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnNoDetailMsgShow, which starts as "Y". After the first request, the value
        /// posted back by the browser takes over, so client-side changes persist across postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnNoDetailMsgShow()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnNoDetailMsgShow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnNoDetailMsgShow";
            @__ctrl.Value = "Y";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control139()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCall with no preset value and no handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCall()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCall = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCall";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control140()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnDAType. It is the last hidden field added before the markup that closes the
        /// hidden-field cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnDAType()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnDAType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnDAType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds raw HTML that closes the current cell and row, adds a 20px spacer row, and opens a
        /// new cell with a top border. The opening and closing tags are split across several
        /// literals, so any edit must keep the table tags balanced across all of them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control141()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        
                    </td>
                </tr>
                <tr>
                    <td style=""height: 20px;""></td>
                </tr>
                <tr>
                    <td style=""padding-left: 0px; border-top: 1px solid #E7E7E7;"">
                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the wait message shown while a partial update runs: a one-row table with a loading
        /// image and text. The image path is plain HTML, so the browser resolves it relative to the
        /// page URL, not the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control143()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                <table style=""background-color: #FFFFE8"" cellpadding=""0"" cellspacing=""0"" width=""100%"">
                                    <tr style=""height: 40px"">
                                        <td align=""left"" style=""width: 30px"">
                                            <img src=""../Images/ajax-loader.gif"" height=""25px"" width=""25px"" />
                                        </td>
                                        <td align=""left"" style=""font-size: 12pt; width: 720px; color: #426200"">Please wait..........
                                        </td>
                                    </tr>
                                </table>
                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template build method for the progress template. It runs each time the template is
        /// instantiated into a container and adds the wait-message literal to that container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control142(System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control143();
            // Adding the child through IParserAccessor.AddParsedSubObject puts it into the
            // container's Controls collection.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Creates UpdateProgress1 and stores it in the page field. This control shows the wait
        /// message while UpdatePanel1 performs an asynchronous postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1()
        {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The template is wrapped in a CompiledTemplateBuilder, so its content is built only
            // when the UpdateProgress instantiates the template, not at this point.
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control142));
            @__ctrl.ID = "UpdateProgress1";
            // Ties the progress display to UpdatePanel1, so asynchronous postbacks from other
            // panels do not show this message.
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            // The delay is in milliseconds. A partial update that finishes in 300 ms never shows
            // the message, while one that takes 2 s shows it from 500 ms until the update
            // completes.
            @__ctrl.DisplayAfter = 500;
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell opened by __BuildControl__control141, then its row and the enclosing
        /// table. It must be added last so the table markup stays balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control144()
        {
            System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
            </table>
        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the given container with 58 children, each added in the order written. The
        /// Controls collection order is the render order, so moving a line moves that control in
        /// the HTML and in the tree index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl)
        {
            // Children start with the message labels and the btnok button, each separated by
            // markup literals, then MultiView1, then the hidden fields.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control7();
            // The container is cast to IParserAccessor once, and that reference is reused for
            // every add below.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblErrMsg2();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblBodyTempMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Button @__ctrl6 = this.@__BuildControlbtnok();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Label @__ctrl12 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl13);
            // MultiView1 sits after the message labels and before every hidden field, so the
            // hidden fields render after whichever view is active.
            global::System.Web.UI.WebControls.MultiView @__ctrl14 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control120();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.HiddenField @__ctrl16 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control121();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.HiddenField @__ctrl18 = this.@__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control122();
            @__parser.AddParsedSubObject(@__ctrl19);
            // From here on, each HiddenField builder is followed by one whitespace literal. This
            // alternation keeps the hidden fields in one cell of the surrounding table.
            global::System.Web.UI.WebControls.HiddenField @__ctrl20 = this.@__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control123();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.HiddenField @__ctrl22 = this.@__BuildControlHdnEmp0();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control124();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.WebControls.HiddenField @__ctrl24 = this.@__BuildControlHdnCompany();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.LiteralControl @__ctrl25 = this.@__BuildControl__control125();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.WebControls.HiddenField @__ctrl26 = this.@__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.LiteralControl @__ctrl27 = this.@__BuildControl__control126();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.WebControls.HiddenField @__ctrl28 = this.@__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.LiteralControl @__ctrl29 = this.@__BuildControl__control127();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.WebControls.HiddenField @__ctrl30 = this.@__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.LiteralControl @__ctrl31 = this.@__BuildControl__control128();
            @__parser.AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.WebControls.HiddenField @__ctrl32 = this.@__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.LiteralControl @__ctrl33 = this.@__BuildControl__control129();
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.WebControls.HiddenField @__ctrl34 = this.@__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.LiteralControl @__ctrl35 = this.@__BuildControl__control130();
            @__parser.AddParsedSubObject(@__ctrl35);
            global::System.Web.UI.WebControls.HiddenField @__ctrl36 = this.@__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.LiteralControl @__ctrl37 = this.@__BuildControl__control131();
            @__parser.AddParsedSubObject(@__ctrl37);
            global::System.Web.UI.WebControls.HiddenField @__ctrl38 = this.@__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(@__ctrl38);
            global::System.Web.UI.LiteralControl @__ctrl39 = this.@__BuildControl__control132();
            @__parser.AddParsedSubObject(@__ctrl39);
            global::System.Web.UI.WebControls.HiddenField @__ctrl40 = this.@__BuildControlhdnEmpStatus();
            @__parser.AddParsedSubObject(@__ctrl40);
            global::System.Web.UI.LiteralControl @__ctrl41 = this.@__BuildControl__control133();
            @__parser.AddParsedSubObject(@__ctrl41);
            global::System.Web.UI.WebControls.HiddenField @__ctrl42 = this.@__BuildControlhdnMngStatus();
            @__parser.AddParsedSubObject(@__ctrl42);
            global::System.Web.UI.LiteralControl @__ctrl43 = this.@__BuildControl__control134();
            @__parser.AddParsedSubObject(@__ctrl43);
            global::System.Web.UI.WebControls.HiddenField @__ctrl44 = this.@__BuildControlhdnCallFrm();
            @__parser.AddParsedSubObject(@__ctrl44);
            global::System.Web.UI.LiteralControl @__ctrl45 = this.@__BuildControl__control135();
            @__parser.AddParsedSubObject(@__ctrl45);
            global::System.Web.UI.WebControls.HiddenField @__ctrl46 = this.@__BuildControlhdnEmpName();
            @__parser.AddParsedSubObject(@__ctrl46);
            global::System.Web.UI.LiteralControl @__ctrl47 = this.@__BuildControl__control136();
            @__parser.AddParsedSubObject(@__ctrl47);
            // Two literals in a row, with no control between them.
            global::System.Web.UI.LiteralControl @__ctrl48 = this.@__BuildControl__control137();
            @__parser.AddParsedSubObject(@__ctrl48);
            global::System.Web.UI.WebControls.HiddenField @__ctrl49 = this.@__BuildControlhdnShowPopup();
            @__parser.AddParsedSubObject(@__ctrl49);
            global::System.Web.UI.LiteralControl @__ctrl50 = this.@__BuildControl__control138();
            @__parser.AddParsedSubObject(@__ctrl50);
            global::System.Web.UI.WebControls.HiddenField @__ctrl51 = this.@__BuildControlhdnNoDetailMsgShow();
            @__parser.AddParsedSubObject(@__ctrl51);
            global::System.Web.UI.LiteralControl @__ctrl52 = this.@__BuildControl__control139();
            @__parser.AddParsedSubObject(@__ctrl52);
            global::System.Web.UI.WebControls.HiddenField @__ctrl53 = this.@__BuildControlhdnCall();
            @__parser.AddParsedSubObject(@__ctrl53);
            global::System.Web.UI.LiteralControl @__ctrl54 = this.@__BuildControl__control140();
            @__parser.AddParsedSubObject(@__ctrl54);
            global::System.Web.UI.WebControls.HiddenField @__ctrl55 = this.@__BuildControlhdnDAType();
            @__parser.AddParsedSubObject(@__ctrl55);
            // The literal from __BuildControl__control141 closes the hidden-field cell and opens
            // the bordered cell that holds the progress display.
            global::System.Web.UI.LiteralControl @__ctrl56 = this.@__BuildControl__control141();
            @__parser.AddParsedSubObject(@__ctrl56);
            // UpdateProgress1 is placed inside the bordered cell. The literal added after it
            // closes that cell and the table.
            global::System.Web.UI.UpdateProgress @__ctrl57 = this.@__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl57);
            global::System.Web.UI.LiteralControl @__ctrl58 = this.@__BuildControl__control144();
            @__parser.AddParsedSubObject(@__ctrl58);
        }
        
        /// <summary>
        /// Creates a trigger for lnkExportToExcel. As a PostBackTrigger inside an UpdatePanel, that
        /// control sends a full postback instead of an asynchronous one, so its handler's response
        /// replaces the whole page rather than only the panel content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control146()
        {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            // ControlID is looked up by the UpdatePanel at run time. If no control with this ID
            // can be found, the panel throws when it initializes its triggers, so this string must
            // stay in step with the control's ID.
            @__ctrl.ControlID = "lnkExportToExcel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the same kind of full-postback trigger for lnkExportToWord.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control147()
        {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "lnkExportToWord";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a full-postback trigger for btnSave, so saving reloads the whole page instead of
        /// updating only the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control148()
        {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnSave";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills an UpdatePanel's trigger collection with the three full-postback triggers. Any
        /// control placed in that panel but not listed here still posts back asynchronously.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control145(System.Web.UI.UpdatePanelTriggerCollection @__ctrl)
        {
            System.Web.UI.PostBackTrigger @__ctrl1 = this.@__BuildControl__control146();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.PostBackTrigger @__ctrl2 = this.@__BuildControl__control147();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.PostBackTrigger @__ctrl3 = this.@__BuildControl__control148();
            @__ctrl.Add(@__ctrl3);
        }
    }
}
