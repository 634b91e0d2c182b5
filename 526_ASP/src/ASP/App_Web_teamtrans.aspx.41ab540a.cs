/*
 * Builds the server-side control tree for a leave page that runs inside the master page
 * ~/MasterPg.master. FrameworkInitialize calls __BuildControlTree, which sets the page-level
 * settings and registers one content template per master-page placeholder. The body template adds
 * a ScriptManager, then UpdatePanel1, then a block of client script. UpdatePanel1's own content
 * template, __BuildControl__control6, appends a header label, a MultiView and a run of hidden
 * fields separated by whitespace literals, in markup order. Each builder creates a control, stores
 * named controls in the page's member of the same name, sets TemplateControl, ID and trace data,
 * and returns the control to the caller that adds it.
 */
namespace ASP
{
    #line 3 "..\..\LeaveReports\LP_TeamTrans.aspx"

    #line default
    #line hidden


    #line 17 "..\..\LeaveReports\LP_TeamTrans.aspx"
    using AjaxControlToolkit;

    #line default
    #line hidden
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;


    #line 5 "..\..\LeaveReports\LP_TeamTrans.aspx"

    #line default
    #line hidden
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    #line 5 "..\..\LeaveReports\LP_TeamTrans.aspx"

    #line default
    #line hidden

    #line 18 "..\..\LeaveReports\LP_TeamTrans.aspx"
    using TeldaDor;

    #line default
    #line hidden

    #line 7 "..\..\LeaveReports\LP_TeamTrans.aspx"
    using TeldaDor.Leave;

    #line default
    #line hidden
    
    
    public partial class leave_lp_teamtrans_aspx : global::Leave_LP_TeamTrans, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the hdnUploadedFile hidden field for UpdatePanel1's content template, and is
        /// called only from __BuildControl__control6. Because the page member is assigned here,
        /// code that reads hdnUploadedFile before this template is instantiated finds it unset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnUploadedFile() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
        #line 54 "..\..\LeaveReports\LP_TeamTrans.aspx"
            
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // Storing the control in the page member is what lets page code read or set its Value
            // after postback. Without this step the field would still render, but the member would
            // stay unassigned.
            this.hdnUploadedFile = @__ctrl;
            // Setting TemplateControl to this page ties the control to the page for
            // template-relative work, such as resolving relative paths.
            @__ctrl.TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 54 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // The server ID is what ties the posted value back to this control on postback. The
            // client id rendered in HTML is prefixed by the naming containers around it, such as
            // the master page's content placeholder, which is why the page script builds selectors
            // from a prefix variable.
            @__ctrl.ID = "hdnUploadedFile";
            
        #line default
        #line hidden
            
            #line 54 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // Hands the control and fixed values to the page-inspector helper, which is reached
            // through the MethodInfo loaded into __PageInspector_SetTraceDataMethod. The numbers
            // are passed through unchanged and nothing in this class reads them back.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71866, 55, false});
            
            #line default
            #line hidden
            
            #line 54 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // The caller, __BuildControl__control6, passes the returned control to
            // AddParsedSubObject, and that call is what places it in the tree.
            return @__ctrl;
            
        #line default
        #line hidden
        }
        
        /// <summary>
        /// Builds an unnamed literal holding only a line break and indentation from the markup. No
        /// page member is set because nothing needs to reach it by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control235() {
            System.Web.UI.LiteralControl @__ctrl;
            
        #line 55 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // The whitespace is rendered as-is between the hidden inputs on either side of it.
            // Removing it changes only the HTML layout, not the behaviour.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            
        #line 55 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // Literals get the same TemplateControl link as the named controls, so every control
            // added by the content template shares one owner.
            @__ctrl.TemplateControl = this;
            
        #line default
        #line hidden
            
            #line 55 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71921, 26, true });
            
            #line default
            #line hidden
            
            #line 55 "..\..\LeaveReports\LP_TeamTrans.aspx"
            return @__ctrl;
            
        #line default
        #line hidden
        }
        
        /// <summary>
        /// Creates the hdnEmpStatus hidden field and binds it to the page member of the same name.
        /// It follows the same sequence as the other hidden-field builders: create, assign member,
        /// set owner, set ID, report trace data, return.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpStatus() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
        #line 56 "..\..\LeaveReports\LP_TeamTrans.aspx"
            
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // Assigned before the ID is set, so the member refers to this instance from the moment
            // it exists.
            this.hdnEmpStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 56 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // This ID must be unique within UpdatePanel1's naming container, because postback
            // values and FindControl lookups are keyed on it.
            @__ctrl.ID = "hdnEmpStatus";
            
        #line default
        #line hidden
            
            #line 56 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // Same trace reporting as for the other controls; the arguments differ only in the
            // fixed values.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71947, 52, false});
            
            #line default
            #line hidden
            
            #line 56 "..\..\LeaveReports\LP_TeamTrans.aspx"
            return @__ctrl;
            
        #line default
        #line hidden
        }
        
        /// <summary>
        /// Unnamed whitespace literal placed between hdnEmpStatus and hdnIsDuplicate in the
        /// rendered output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control236() {
            System.Web.UI.LiteralControl @__ctrl;
            
        #line 57 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // Contains only a line break and spaces, so it adds no visible content.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                         ");
            
        #line 57 "..\..\LeaveReports\LP_TeamTrans.aspx"
            @__ctrl.TemplateControl = this;
            
        #line default
        #line hidden
            
            #line 57 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71999, 27, true });
            
            #line default
            #line hidden
            
            #line 57 "..\..\LeaveReports\LP_TeamTrans.aspx"
            return @__ctrl;
            
        #line default
        #line hidden
        }
        
        /// <summary>
        /// Creates the hdnIsDuplicate hidden field and exposes it through the page member. Like the
        /// other hidden fields, its value makes a round trip with each postback inside
        /// UpdatePanel1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnIsDuplicate() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
        #line 58 "..\..\LeaveReports\LP_TeamTrans.aspx"
            
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // Page code reads or writes the value through this member, so the assignment has to
            // stay in place for the field to be reachable by name.
            this.hdnIsDuplicate = @__ctrl;
            @__ctrl.TemplateControl = this;
            
        #line default
        #line hidden
            
        #line 58 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // The server ID of this hidden field; page code and postback data both refer to the
            // field by it.
            @__ctrl.ID = "hdnIsDuplicate";
            
        #line default
        #line hidden
            
            #line 58 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 72026, 54, false});
            
            #line default
            #line hidden
            
            #line 58 "..\..\LeaveReports\LP_TeamTrans.aspx"
            return @__ctrl;
            
        #line default
        #line hidden
        }
        
        /// <summary>
        /// Builds the literal that ends UpdatePanel1's content template. It is the last child added
        /// by __BuildControl__control6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control237() {
            System.Web.UI.LiteralControl @__ctrl;
            
        #line 59 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // Closes the open cell, row and table, and adds an empty spacer row of height 20px
            // before the table ends. These closing tags pair with the opening tags emitted by the
            // literals added earlier in __BuildControl__control6, so adding or moving controls in
            // that method must keep the HTML balanced.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"height: 20px;\"></td>\r\n                </tr>\r\n            </table>\r\n        ");
            
        #line 59 "..\..\LeaveReports\LP_TeamTrans.aspx"
            @__ctrl.TemplateControl = this;
            
        #line default
        #line hidden
            
            #line 59 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // Trace reporting for the closing literal, done the same way as for the other
            // literals.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 72080, 180, true });
            
            #line default
            #line hidden
            
            #line 59 "..\..\LeaveReports\LP_TeamTrans.aspx"
            return @__ctrl;
            
        #line default
        #line hidden
        }
        
        /// <summary>
        /// Instantiates UpdatePanel1's content template. UpdatePanel1 calls this method through the
        /// CompiledTemplateBuilder set up in __BuildControlUpdatePanel1, and passes in the template
        /// container. Children are appended in call order, and that order is the render order. View
        /// state is also matched to controls by their position in the tree, so the sequence has to
        /// be the same on every request, which it is because the sequence is fixed here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            
            #line 6 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control7();
            
            #line default
            #line hidden
            // Adding through IParserAccessor puts each child into the container's Controls
            // collection in the same way as parsed markup would.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 6 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 6 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // The header label, built by __BuildControllblHeader, comes right after the opening
            // literal and before the MultiView.
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblHeader();
            
            #line default
            #line hidden
            
            #line 6 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 16 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control8();
            
            #line default
            #line hidden
            
            #line 16 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 48 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // The MultiView holds the page's main content. Only one view renders at a time, chosen
            // by its active view index.
            System.Web.UI.WebControls.MultiView __ctrl4 = this.__BuildControlMultiview1();
            
            #line default
            #line hidden
            
            #line 48 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 49 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control221();
            
            #line default
            #line hidden
            
            #line 49 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 49 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // The hidden fields from here to the end of the method carry state such as txtHFld,
            // the filter condition and the grade, branch, department, division, unit, category,
            // group and employee selections. Their values live in the browser and come back with
            // each postback.
            System.Web.UI.WebControls.HiddenField __ctrl6 = this.__BuildControltxtHFld();
            
            #line default
            #line hidden
            
            #line 49 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            
            #line 49 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control222();
            
            #line default
            #line hidden
            
            #line 49 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
            
            #line 50 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // hdnFilterCond follows the literal that separates it from txtHFld. Each hidden field
            // in this run is preceded by such a whitespace literal.
            System.Web.UI.WebControls.HiddenField __ctrl8 = this.__BuildControlhdnFilterCond();
            
            #line default
            #line hidden
            
            #line 50 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl8);
            
            #line default
            #line hidden
            
            #line 50 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control223();
            
            #line default
            #line hidden
            
            #line 50 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl9);
            
            #line default
            #line hidden
            
            #line 50 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl10 = this.__BuildControlHdnGrade();
            
            #line default
            #line hidden
            
            #line 50 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl10);
            
            #line default
            #line hidden
            
            #line 51 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control224();
            
            #line default
            #line hidden
            
            #line 51 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl11);
            
            #line default
            #line hidden
            
            #line 51 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl12 = this.__BuildControlHdnBranch();
            
            #line default
            #line hidden
            
            #line 51 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl12);
            
            #line default
            #line hidden
            
            #line 51 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control225();
            
            #line default
            #line hidden
            
            #line 51 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl13);
            
            #line default
            #line hidden
            
            #line 52 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl14 = this.__BuildControlHdnDept();
            
            #line default
            #line hidden
            
            #line 52 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl14);
            
            #line default
            #line hidden
            
            #line 52 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control226();
            
            #line default
            #line hidden
            
            #line 52 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl15);
            
            #line default
            #line hidden
            
            #line 52 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl16 = this.__BuildControlHdnDivision();
            
            #line default
            #line hidden
            
            #line 52 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl16);
            
            #line default
            #line hidden
            
            #line 53 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.LiteralControl __ctrl17 = this.__BuildControl__control227();
            
            #line default
            #line hidden
            
            #line 53 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl17);
            
            #line default
            #line hidden
            
            #line 53 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl18 = this.__BuildControlHdnUnit();
            
            #line default
            #line hidden
            
            #line 53 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl18);
            
            #line default
            #line hidden
            
            #line 53 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.LiteralControl __ctrl19 = this.__BuildControl__control228();
            
            #line default
            #line hidden
            
            #line 53 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl19);
            
            #line default
            #line hidden
            
            #line 54 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl20 = this.__BuildControlHdnCategory();
            
            #line default
            #line hidden
            
            #line 54 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl20);
            
            #line default
            #line hidden
            
            #line 54 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.LiteralControl __ctrl21 = this.__BuildControl__control229();
            
            #line default
            #line hidden
            
            #line 54 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl21);
            
            #line default
            #line hidden
            
            #line 54 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // HdnGroup and HdnEmp are added next. Both follow the same build-then-append pattern
            // as the fields before them.
            System.Web.UI.WebControls.HiddenField __ctrl22 = this.__BuildControlHdnGroup();
            
            #line default
            #line hidden
            
            #line 54 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl22);
            
            #line default
            #line hidden
            
            #line 55 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.LiteralControl __ctrl23 = this.__BuildControl__control230();
            
            #line default
            #line hidden
            
            #line 55 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl23);
            
            #line default
            #line hidden
            
            #line 55 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl24 = this.__BuildControlHdnEmp();
            
            #line default
            #line hidden
            
            #line 55 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl24);
            
            #line default
            #line hidden
            
            #line 56 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.LiteralControl __ctrl25 = this.__BuildControl__control231();
            
            #line default
            #line hidden
            
            #line 56 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl25);
            
            #line default
            #line hidden
            
            #line 56 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // hdnCall, and then the upload file path and upload error file path fields, are added
            // next. Their values travel with the form like the other hidden fields.
            System.Web.UI.WebControls.HiddenField __ctrl26 = this.__BuildControlhdnCall();
            
            #line default
            #line hidden
            
            #line 56 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl26);
            
            #line default
            #line hidden
            
            #line 57 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.LiteralControl __ctrl27 = this.__BuildControl__control232();
            
            #line default
            #line hidden
            
            #line 57 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl27);
            
            #line default
            #line hidden
            
            #line 57 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl28 = this.__BuildControlhdnUploadFilePath();
            
            #line default
            #line hidden
            
            #line 57 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl28);
            
            #line default
            #line hidden
            
            #line 58 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.LiteralControl __ctrl29 = this.__BuildControl__control233();
            
            #line default
            #line hidden
            
            #line 58 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl29);
            
            #line default
            #line hidden
            
            #line 58 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl30 = this.__BuildControlhdnUploadErrorFilePath();
            
            #line default
            #line hidden
            
            #line 58 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl30);
            
            #line default
            #line hidden
            
            #line 58 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.LiteralControl __ctrl31 = this.__BuildControl__control234();
            
            #line default
            #line hidden
            
            #line 58 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl31);
            
            #line default
            #line hidden
            
            #line 54 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // hdnUploadedFile, hdnEmpStatus and hdnIsDuplicate come last, each separated by a
            // whitespace literal, with the table-closing literal after them.
            System.Web.UI.WebControls.HiddenField __ctrl32 = this.__BuildControlhdnUploadedFile();
            
            #line default
            #line hidden
            
            #line 54 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl32);
            
            #line default
            #line hidden
            
            #line 55 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.LiteralControl __ctrl33 = this.__BuildControl__control235();
            
            #line default
            #line hidden
            
            #line 55 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl33);
            
            #line default
            #line hidden
            
            #line 56 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl34 = this.__BuildControlhdnEmpStatus();
            
            #line default
            #line hidden
            
            #line 56 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl34);
            
            #line default
            #line hidden
            
            #line 57 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.LiteralControl __ctrl35 = this.__BuildControl__control236();
            
            #line default
            #line hidden
            
            #line 57 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl35);
            
            #line default
            #line hidden
            
            #line 58 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl36 = this.__BuildControlhdnIsDuplicate();
            
            #line default
            #line hidden
            
            #line 58 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl36);
            
            #line default
            #line hidden
            
            #line 59 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // The closing literal has to be the last child, because it ends the table that the
            // earlier literals opened.
            System.Web.UI.LiteralControl __ctrl37 = this.__BuildControl__control237();
            
            #line default
            #line hidden
            
            #line 59 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl37);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds a PostBackTrigger for UpdatePanel1. It makes the control with ID btnUpload cause
        /// a full-page postback instead of an asynchronous partial one. A full postback is what
        /// lets the content of a file input reach the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control239() {
            System.Web.UI.PostBackTrigger @__ctrl;
            
        #line 48 "..\..\LeaveReports\LP_TeamTrans.aspx"
            @__ctrl = new System.Web.UI.PostBackTrigger();
            
        #line 48 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // UpdatePanel resolves this ID at run time. If no control with the ID btnUpload can be
            // found, the panel throws an InvalidOperationException, so renaming that button
            // requires changing this string as well.
            @__ctrl.ControlID = "btnUpload";
            
        #line default
        #line hidden
            // Triggers are not controls in the tree, so no TemplateControl or trace data is set
            // before the trigger is returned.
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills UpdatePanel1's Triggers collection. It is called from __BuildControlUpdatePanel1
        /// with the panel's collection and currently adds a single trigger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control238(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            
            #line 48 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.PostBackTrigger __ctrl1 = this.__BuildControl__control239();
            
            #line default
            #line hidden
            
            #line 48 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // Adding the trigger here registers btnUpload with UpdatePanel1 for the whole page
            // lifecycle.
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates UpdatePanel1 and configures its template, update mode and triggers. The panel
        /// needs the ScriptManager that __BuildControlContent2 adds before it, because an
        /// UpdatePanel cannot initialise without a ScriptManager already on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            
        #line 5 "..\..\LeaveReports\LP_TeamTrans.aspx"
            
            @__ctrl = new System.Web.UI.UpdatePanel();
            // Assigned to the page member so page code can call UpdatePanel1.Update() when the
            // panel's content needs refreshing.
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The template is only registered here. __BuildControl__control6 runs later, when the
            // panel instantiates its ContentTemplate, so the hidden-field members stay unset until
            // then.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            
        #line default
        #line hidden
            
        #line 5 "..\..\LeaveReports\LP_TeamTrans.aspx"
            @__ctrl.ID = "UpdatePanel1";
            
        #line default
        #line hidden
            
            #line 5 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // In Conditional mode the panel re-renders during an asynchronous postback only if the
            // postback comes from one of its own children or triggers, or if page code calls
            // Update(). Postbacks from elsewhere leave its content as it is.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            
            #line 48 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // Registers the btnUpload full-postback trigger defined in __BuildControl__control239.
            this.__BuildControl__control238(@__ctrl.Triggers);
            
            #line default
            #line hidden
            
            #line 5 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // Trace data for the panel, reported after the template, mode and triggers are set.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4699, 67703, false});
            
            #line default
            #line hidden
            
            #line 5 "..\..\LeaveReports\LP_TeamTrans.aspx"
            return @__ctrl;
            
        #line default
        #line hidden
        }
        
        /// <summary>
        /// Builds the literal holding the page's jQuery script, placed after UpdatePanel1 in the
        /// body content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control240() {
            System.Web.UI.LiteralControl @__ctrl;
            
        #line 59 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // On document ready, the script wires up several handlers. The header checkbox in each
            // of the two employee grids checks every enabled row checkbox. Clicking btnUpdate,
            // btnDelete or btnAdd with no rows checked shows an error through messageMgr and
            // cancels the click. Clicking a row's isPublicChk or IsDefaultMemberchk box also
            // checks that row's first-cell checkbox. Selectors are built from the parntId
            // variable, which has to exist by the time the ready handler runs. Directly bound
            // handlers attach only to elements present at that moment, while the body-delegated
            // handler also covers elements inserted later.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    <script type=\"text/javascript\">\r\n        $(document).ready(function () {\r\n\r\n            $(\'#\' + parntId + \'tbContainer_tabAddEmployees_dgvEmployees #chkHeader\').on(\'click\', function () {\r\n                if ($(\'#\' + parntId + \'tbContainer_tabAddEmployees_dgvEmployees #chkHeader\').is(\':checked\'))\r\n                    $(\'#\' + parntId + \'tbContainer_tabAddEmployees_dgvEmployees\').find(\'.detailCheckbox\').each(function (i, v) {\r\n                        //if (!($(v).children(0).attr(\'disabled\')))\r\n                        //    $(v).children(0).attr(\'checked\', true);\r\n                        if (!($(v).children(0).prop(\'disabled\'))) {\r\n                            $(v).children(0).prop(\'checked\', true);\r\n                        }\r\n                    });\r\n                else\r\n                    $(\'#\' + parntId + \'tbContainer_tabAddEmployees_dgvEmployees\').find(\'.detailCheckbox\').children(0).attr(\'checked\', false);\r\n            });\r\n\r\n            $(\'#\' + parntId + \'tbContainer_tabManageEmployees_dgvTeamEmployees #chkTeamHeader\').on(\'click\', function () {\r\n                if ($(\'#\' + parntId + \'tbContainer_tabManageEmployees_dgvTeamEmployees #chkTeamHeader\').is(\':checked\'))\r\n                    $(\'#\' + parntId + \'tbContainer_tabManageEmployees_dgvTeamEmployees\').find(\'.detailCheckbox\').each(function (i, v) {\r\n                        //if (!($(v).children(0).attr(\'disabled\')))\r\n                        //    $(v).children(0).attr(\'checked\', true);\r\n                        if (!($(v).children(0).prop(\'disabled\'))) {\r\n                            $(v).children(0).prop(\'checked\', true);\r\n                        }\r\n                    });\r\n                else\r\n                    $(\'#\' + parntId + \'tbContainer_tabManageEmployees_dgvTeamEmployees\').find(\'.detailCheckbox\').children(0).attr(\'checked\', false);\r\n            });\r\n            //$(\'#btnUpdate, #btnDelete\').on(\'click\', function (e) {\r\n            $(\'body\').on(\'click\', \'#btnUpdate, #btnDelete\', function (e) {\r\n                var cnt = 0;\r\n                $(\'#lblManageEmpInfoMsg\').text(\'\');\r\n\r\n                $(\'#\' + parntId + \'tbContainer_tabManageEmployees_dgvTeamEmployees\').find(\'.detailCheckbox\').each(function (i, v) {\r\n\r\n                    //if ($(v).children(0).attr(\'checked\'))\r\n                    if ($(v).children(0).prop(\'checked\'))\r\n                        cnt++;\r\n                });\r\n                if (cnt == 0) {\r\n                    //Commented/Changed by Alex M. on 28-Oct-2020, PMS TID:257\r\n                    //$(\'#lblManageEmpErrMsg\').text(\'Select atleast one record.\');\r\n                    messageMgr.ShowError(\'* Select atleast one record.\');\r\n                    e.preventDefault();\r\n                }\r\n            });\r\n            $(\'#btnAdd\').on(\'click\', function (e) {\r\n                var cnt = 0;\r\n                $(\'#lblAddEmpInfoMsg\').text(\'\');\r\n\r\n                $(\'#\' + parntId + \'tbContainer_tabAddEmployees_dgvEmployees\').find(\'.detailCheckbox\').each(function (i, v) {\r\n                    //if ($(v).children(0).attr(\'checked\'))\r\n                    if ($(v).children(0).prop(\'checked\'))\r\n                        cnt++;\r\n                });\r\n                if (cnt == 0) {\r\n                    //Commented/Changed by Alex M. on 28-Oct-2020, PMS TID:257\r\n                    //$(\'#lblAddEmpErrMsg\').text(\'Select atleast one record.\');\r\n                    messageMgr.ShowError(\'* Select atleast one record.\');\r\n                    e.preventDefault();\r\n                }\r\n            });\r\n\r\n            $(\'#\' + parntId + \'tbContainer_tabManageEmployees_dgvTeamEmployees\').find(\'.isPublicChk\').on(\'click\', function () {\r\n                // $(this).parent().parent().find(\'td\').eq(0).find(\':checkbox\').attr(\'checked\', true);\r\n                $(this).parent().parent().find(\'td\').eq(0).find(\':checkbox\').prop(\'checked\', true);\r\n            });\r\n\r\n            // Added by Alex Morgan on 09-May-2017 ,checked detailCheckbox checkbx click on IsDefaultMember checkbox\r\n            $(\'#\' + parntId + \'tbContainer_tabManageEmployees_dgvTeamEmployees\').find(\'.IsDefaultMemberchk\').on(\'click\', function () {\r\n                //$(this).parent().parent().find(\'td\').eq(0).find(\':checkbox\').attr(\'checked\', true);\r\n                $(this).parent().parent().find(\'td\').eq(0).find(\':checkbox\').prop(\'checked\', true);\r\n            });\r\n            //---------------\r\n        });\r\n    </script>\r\n");
            
        #line 59 "..\..\LeaveReports\LP_TeamTrans.aspx"
            @__ctrl.TemplateControl = this;
            
        #line default
        #line hidden
            
            #line 59 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // Trace data for the script literal, reported the same way as for the other literals.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 72402, 4415, true });
            
            #line default
            #line hidden
            
            #line 59 "..\..\LeaveReports\LP_TeamTrans.aspx"
            return @__ctrl;
            
        #line default
        #line hidden
        }
        
        /// <summary>
        /// Instantiates the body content template for the BodyContentPlaceHolder slot. The order
        /// is: a literal, ScriptManager1, a literal, UpdatePanel1, and then the script literal.
        /// ScriptManager1 must be added before UpdatePanel1 so the panel finds it during
        /// initialisation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            
            #line 6 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control4();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 6 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 27 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // The ScriptManager supplies the client script and partial-rendering support that
            // UpdatePanel1 depends on.
            System.Web.UI.ScriptManager __ctrl2 = this.__BuildControlScriptManager1();
            
            #line default
            #line hidden
            
            #line 27 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 39 "..\..\LeaveReports\LP_TeamTrans.aspx"
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control5();
            
            #line default
            #line hidden
            
            #line 39 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 5 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // Building UpdatePanel1 registers its content template, but its inner controls are not
            // created yet.
            System.Web.UI.UpdatePanel __ctrl4 = this.__BuildControlUpdatePanel1();
            
            #line default
            #line hidden
            
            #line 5 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 59 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // The script literal goes after the panel. Because it is outside UpdatePanel1, partial
            // updates do not re-render it, and its document-ready code runs only on a full page
            // load.
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control240();
            
            #line default
            #line hidden
            
            #line 59 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Applies page-level settings and registers the content templates. It is called from
        /// FrameworkInitialize with this page as the argument.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(leave_lp_teamtrans_aspx __ctrl) {
            
            #line 1 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __ctrl.Title = "";
            
            #line default
            #line hidden
            
            #line 1 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // A page that uses a master page may hold only Content templates and whitespace at the
            // top level. Its markup is merged into the master's placeholders.
            __ctrl.MasterPageFile = "~/MasterPg.master";
            
            #line default
            #line hidden
            
            #line 1 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // With Always, view state is encrypted on every request, not only when a control asks
            // for encryption.
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            
            #line default
            #line hidden
            
            #line 1 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // Makes the browser return to its previous scroll position after each postback.
            __ctrl.MaintainScrollPositionOnPostBack = true;
            
            #line default
            #line hidden
            
            #line 1 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // InitializeCulture runs here, before any content template is registered or
            // instantiated, so culture-dependent formatting in the templates uses the culture it
            // sets.
            this.InitializeCulture();
            
            #line default
            #line hidden
            
            #line 1 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // Each name must match a ContentPlaceHolder ID in the master page. An unmatched name
            // causes an error when the master page is applied.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            
            #line default
            #line hidden
            
            #line 1 "..\..\LeaveReports\LP_TeamTrans.aspx"
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1 "..\..\LeaveReports\LP_TeamTrans.aspx"
            // These two literals hold the line breaks around the directives and Content tags at
            // the top level of the page.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 1 "..\..\LeaveReports\LP_TeamTrans.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The framework calls this at the start of request processing, before any life-cycle
        /// events. It builds the control tree, registers the markup files this page depends on, and
        /// disables request validation for the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call has to come first so the page is prepared before the tree is added.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // The listed files become dependencies of the compiled page, so changing one of them
            // invalidates it and it is rebuilt on the next request.
            this.AddWrappedFileDependencies(__fileDependencies);
            // With Disabled, posted form values and query strings that contain markup are not
            // rejected by ASP.NET request validation for this page.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// The framework includes this fixed value in view-state validation, so changing it makes
        /// view state posted by pages already rendered fail to validate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1454819310;
        }
        
        /// <summary>
        /// IHttpHandler entry point for each request. It passes straight to the base class, which
        /// runs the page life cycle that starts with FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Looked up once per type by the name SetTraceData through __PageInspector_LoadHelper, and
        /// shared by every trace call in this class.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}

namespace __ASP {
    /// <summary>
    /// Holds a static creator for leave_lp_teamtrans_aspx. The private constructor keeps the
    /// factory itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_teamtrans_aspx_41ab540a
    {
        private FastObjectFactory_app_web_teamtrans_aspx_41ab540a()
        {
        }

        /// <summary>
        /// Returns a new page instance each time it is called. One instance serves one request.
        /// </summary>
        private static object Create_ASP_leave_lp_teamtrans_aspx()
        {
            return new ASP.leave_lp_teamtrans_aspx();
        }
    }
}
