/*
 * Assembles part of a report filter form as ASP.NET server controls: a run of hidden fields, a
 * "Group By Fields" panel with two list boxes and two move buttons, and a row of "Show Masters
 * Column" checkboxes. Each builder method creates one control, stores it in the matching page
 * field, sets its ID and properties, hooks any event handler, reports the control to
 * __PageInspector_SetTraceData and returns it. LiteralControl builders carry the raw HTML that
 * sits between the server controls, so the order in which a parent adds children decides the
 * rendered markup. Only __BuildControlpnlGroupBy is shown adding children to a parent; the other
 * builders hand their control back to the caller.
 */
namespace ASP
{
    using System;
    using System.Net.Mail;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.SqlClient;
    using System.Security.Cryptography;


    public partial class expense_terpt_aspx : global::TERpt, System.Web.IHttpHandler
    {

        /// <summary>
        /// Builds the HdnGroup hidden field. Subscribing HdnGroup_ValueChanged means that on a
        /// postback where the posted value differs from the value kept from the previous request,
        /// the page raises that handler during its change-event processing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnGroup()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // The page member is set before anything else, so HdnGroup refers to the very object
            // that is returned and placed in the control tree. Any code that reads HdnGroup after
            // this builder runs sees this instance.
            this.HdnGroup = @__ctrl;
            // The ID is the name the field posts its value under and the key FindControl and view
            // state use. Renaming it breaks every lookup by the string "HdnGroup".
            @__ctrl.ID = "HdnGroup";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnGroup_ValueChanged);
            global::System.Object __o = @__ctrl;
            // The five-slot trace array is filled the same way in every builder here. Slot 0 holds
            // the control and slot 1 stays null. Slots 2 and 3 hold two integers and slot 4 holds
            // a flag. The flag is false for each server control in this class and true for each
            // LiteralControl.
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 44555;
            __o2[3] = 87;
            __o2[4] = false;
            // The trace call comes after the ID and handler are set, so the reported object is
            // already configured. The method returns @__ctrl whatever the call does with the
            // array.
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Literal holding only a newline and indentation between two hidden fields. It renders
        /// verbatim and has no server state, so it affects only the spacing of the HTML output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control156()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 44642;
            __o2[3] = 46;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds HdnEmp in the same way as HdnGroup, but wires it to HdnEmp_ValueChanged. A
        /// postback that carries a different value for this field raises that handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnEmp()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.ID = "HdnEmp";
            // The handler must be attached before the page raises change events for posted data.
            // Attaching it here, while the tree is being built, meets that requirement for the
            // current request.
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnEmp_ValueChanged);
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 44688;
            __o2[3] = 83;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal separating HdnEmp from hdnEmpStatus in the rendered HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control157()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 44771;
            __o2[3] = 46;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds hdnEmpStatus with no ValueChanged subscription. A changed posted value raises
        /// nothing from this builder, so callers must read its Value directly to see the change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpStatus()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnEmpStatus = @__ctrl;
            @__ctrl.ID = "hdnEmpStatus";
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 44817;
            __o2[3] = 52;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal placed between hdnEmpStatus and hdnJobID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control158()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 44869;
            __o2[3] = 46;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds hdnJobID as a plain hidden field. No initial Value and no handler are set here.
        /// Whatever value code or a postback puts in it carries across requests through the field
        /// itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnJobID()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnJobID = @__ctrl;
            @__ctrl.ID = "hdnJobID";
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 44915;
            __o2[3] = 48;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal placed between hdnJobID and hdnInvoiceNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control159()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 44963;
            __o2[3] = 46;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds hdnInvoiceNo with the same shape as hdnJobID: an ID only, with no starting value
        /// and no change handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnInvoiceNo()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnInvoiceNo = @__ctrl;
            @__ctrl.ID = "hdnInvoiceNo";
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 45009;
            __o2[3] = 52;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal placed between hdnInvoiceNo and hdnShowProject.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control160()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 45061;
            __o2[3] = 46;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds hdnShowProject with no preset value. By contrast, the hdnShowBankName,
        /// hdnShowIFSCCode and hdnShowAcNo fields below all start at "N".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnShowProject()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnShowProject = @__ctrl;
            @__ctrl.ID = "hdnShowProject";
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 45107;
            __o2[3] = 54;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal placed between hdnShowProject and HdnProject.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control161()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 45161;
            __o2[3] = 46;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds HdnProject and wires it to HdnProject_ValueChanged. It is one of four hidden
        /// fields built here with a change handler; the others are HdnGroup, HdnEmp and HdnCompany.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnProject()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnProject = @__ctrl;
            @__ctrl.ID = "HdnProject";
            // As with the other handlers, this subscription is lost if the field is rebuilt
            // without it. A changed posted value would then be stored silently, with no event.
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnProject_ValueChanged);
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 45207;
            __o2[3] = 91;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal placed between HdnProject and HdnCompany.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control162()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 45298;
            __o2[3] = 46;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds HdnCompany and wires it to HdnCompany_ValueChanged. This is the last of the four
        /// hidden fields built here that raise a change event.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnCompany()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnCompany = @__ctrl;
            @__ctrl.ID = "HdnCompany";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnCompany_ValueChanged);
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 45344;
            __o2[3] = 91;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal placed between HdnCompany and hdnTransportTypeCaption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control163()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 45435;
            __o2[3] = 46;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds hdnTransportTypeCaption as an ID-only hidden field, with no starting value and no
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnTransportTypeCaption()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnTransportTypeCaption = @__ctrl;
            @__ctrl.ID = "hdnTransportTypeCaption";
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 45481;
            __o2[3] = 63;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal placed between hdnTransportTypeCaption and hdnShowBankName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control164()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 45544;
            __o2[3] = 46;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds hdnShowBankName, the first of six hidden fields preset to "N". The others are
        /// hdnShowIFSCCode, hdnShowAcNo, hdnShowAcNo1, hdnShowAcNo2 and hdnShowAcNo3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnShowBankName()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnShowBankName = @__ctrl;
            @__ctrl.ID = "hdnShowBankName";
            // "N" is only the starting value. On a postback, the posted value for this field
            // replaces it, so any code that changes the flag keeps that change on later requests.
            @__ctrl.Value = "N";
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 45590;
            __o2[3] = 65;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal placed between hdnShowBankName and hdnShowIFSCCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control165()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 45655;
            __o2[3] = 46;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds hdnShowIFSCCode with the same "N" starting value as hdnShowBankName and no change
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnShowIFSCCode()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnShowIFSCCode = @__ctrl;
            @__ctrl.ID = "hdnShowIFSCCode";
            @__ctrl.Value = "N";
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 45701;
            __o2[3] = 65;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal placed between hdnShowIFSCCode and hdnShowAcNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control166()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 45766;
            __o2[3] = 46;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds hdnShowAcNo, which also starts at "N". The three numbered variants that follow
        /// use the same pattern with distinct IDs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnShowAcNo()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnShowAcNo = @__ctrl;
            @__ctrl.ID = "hdnShowAcNo";
            @__ctrl.Value = "N";
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 45812;
            __o2[3] = 61;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal placed between hdnShowAcNo and hdnShowAcNo1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control167()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 45873;
            __o2[3] = 46;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds hdnShowAcNo1 with a starting value of "N". Its ID differs from hdnShowAcNo only
        /// by the trailing digit, so FindControl and posted data keep the two apart.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnShowAcNo1()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnShowAcNo1 = @__ctrl;
            @__ctrl.ID = "hdnShowAcNo1";
            @__ctrl.Value = "N";
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 45919;
            __o2[3] = 62;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal placed between hdnShowAcNo1 and hdnShowAcNo2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control168()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 45981;
            __o2[3] = 46;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds hdnShowAcNo2 with a starting value of "N" and no handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnShowAcNo2()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnShowAcNo2 = @__ctrl;
            @__ctrl.ID = "hdnShowAcNo2";
            @__ctrl.Value = "N";
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 46027;
            __o2[3] = 62;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal placed between hdnShowAcNo2 and hdnShowAcNo3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control169()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 46089;
            __o2[3] = 46;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds hdnShowAcNo3, the last of the six "N"-preset flags and the last hidden field in
        /// this run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnShowAcNo3()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnShowAcNo3 = @__ctrl;
            @__ctrl.ID = "hdnShowAcNo3";
            @__ctrl.Value = "N";
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 46135;
            __o2[3] = 62;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the cell that holds the hidden fields, then its row and inner table. It then
        /// closes the outer cell and opens a sibling cell, so the control added next renders in the
        /// neighbouring column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control170()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            
                                        </td>
                                    </tr>




                                </table>
                            </td>
                            <td>
                                ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 46197;
            __o2[3] = 289;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Opening markup for the group-by block: a borderless table with a "Group By Fields"
        /// heading spanning three columns. It then opens the first cell of the next row, where
        /// lstGrpByFields is placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control171()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    <table border=""0"" cellpadding=""0"" cellspacing=""0"">
                                        <tr>
                                            <td colspan=""3"" style=""height: 25px"">
                                                <b>Group By Fields</b>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 46528;
            __o2[3] = 533;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds lstGrpByFields, the left-hand list of the group-by block. It is sized 110 pixels
        /// wide and six rows tall, matching lstAddGrpByFields so the two columns line up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox __BuildControllstGrpByFields()
        {
            global::System.Web.UI.WebControls.ListBox @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            this.lstGrpByFields = @__ctrl;
            // The skin is applied before ID, Width and Rows are set, so the explicit values here
            // take precedence over any skin values for the same properties. Moving this call after
            // them would let the skin win.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lstGrpByFields";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(110, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Rows sets the visible height in items. A list with more than six entries scrolls
            // rather than growing.
            @__ctrl.Rows = 6;
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 47061;
            __o2[3] = 85;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the left list's cell and opens the middle cell, which holds the two move buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control172()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 47146;
            __o2[3] = 151;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the "&gt;&gt;" button, whose click posts back and runs btnAdd_Click. It sits
        /// between lstGrpByFields on the left and lstAddGrpByFields on the right.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnAdd()
        {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAdd";
            @__ctrl.Text = ">>";
            // Without this subscription, the button would still post the form, but its click would
            // run no handler.
            @__ctrl.Click += new global::System.EventHandler(this.btnAdd_Click);
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 47297;
            __o2[3] = 74;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Two line breaks that stack btnAdd above btnRemove inside the middle cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control173()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"<br />
                                                <br />
                                                ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 47371;
            __o2[3] = 112;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the "&lt;&lt;" button, wired to btnRemove_Click. Its arrow points back toward
        /// lstGrpByFields, mirroring btnAdd.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemove()
        {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnRemove = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRemove";
            @__ctrl.Text = "<<";
            @__ctrl.Click += new global::System.EventHandler(this.btnRemove_Click);
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 47483;
            __o2[3] = 80;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the button cell and opens the right-hand cell with a left padding of 0px for
        /// lstAddGrpByFields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control174()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td style=""padding-left: 0px"">
                                                ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 47563;
            __o2[3] = 177;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds lstAddGrpByFields, the right-hand list. Its 110 pixel width and six rows are
        /// copied from lstGrpByFields so the block stays symmetric.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox __BuildControllstAddGrpByFields()
        {
            global::System.Web.UI.WebControls.ListBox @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            this.lstAddGrpByFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lstAddGrpByFields";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(110, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Rows = 6;
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 47740;
            __o2[3] = 88;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the right cell, its row and the group-by table. This leaves the panel's markup
        /// balanced after its last child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control175()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 47828;
            __o2[3] = 178;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds pnlGroupBy and fills it with nine children in a fixed order: literal,
        /// lstGrpByFields, literal, btnAdd, literal, btnRemove, literal, lstAddGrpByFields,
        /// literal. Each child comes from its own builder, which also sets the page member for it.
        /// Children render in the order they are added, so swapping two calls would place a list or
        /// button in the wrong table cell or break the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlGroupBy()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlGroupBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlGroupBy";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control171();
            // The panel is filled through its IParserAccessor interface. For a Panel,
            // AddParsedSubObject places each object in its Controls collection in call order.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.ListBox @__ctrl2 = this.__BuildControllstGrpByFields();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control172();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Button @__ctrl4 = this.__BuildControlbtnAdd();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control173();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Button @__ctrl6 = this.__BuildControlbtnRemove();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.__BuildControl__control174();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.ListBox @__ctrl8 = this.__BuildControllstAddGrpByFields();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.__BuildControl__control175();
            @__parser.AddParsedSubObject(@__ctrl9);
            // The panel is reported to __PageInspector_SetTraceData only after all nine children
            // are attached, so the reported object already contains them.
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 46486;
            __o2[3] = 1532;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the cell and row of the outer table that held the group-by panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control176()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>


                        ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 48018;
            __o2[3] = 96;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Blank lines followed by the start of a new outer row and cell, where the masters-column
        /// block begins.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control177()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"










                        <tr>
                            <td>
                                ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 48366;
            __o2[3] = 120;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Starts the masters-column block with the legend "Show Masters Column" and opens a table
        /// row and its first cell for chkGrade.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control178()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    <legend>Show Masters Column</legend>
                                    <table>
                                        <tr>
                                            <td>
                                                ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 48553;
            __o2[3] = 265;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Grade checkbox. No AutoPostBack and no handler are set, so ticking it does
        /// not post the form. Its Checked state is read from the next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkGrade()
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkGrade";
            @__ctrl.Text = "Grade";
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 48818;
            __o2[3] = 58;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Cell boundary between chkGrade and chkBranch. The eight checkboxes share one table row,
        /// each in its own cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control179()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 48876;
            __o2[3] = 151;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Branch checkbox. Like the other checkboxes here, it is skinned first and then
        /// given its ID and label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkBranch()
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkBranch";
            @__ctrl.Text = "Branch";
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 49027;
            __o2[3] = 60;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Cell boundary between chkBranch and chkDepartment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control180()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 49087;
            __o2[3] = 151;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Department checkbox, labelled "Department", with no event wiring.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDepartment()
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDepartment";
            @__ctrl.Text = "Department";
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 49238;
            __o2[3] = 68;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Cell boundary between chkDepartment and chkDivision.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control181()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 49306;
            __o2[3] = 151;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Division checkbox. Its Checked state starts unset and comes only from user
        /// input or code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDivision()
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDivision";
            @__ctrl.Text = "Division";
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 49457;
            __o2[3] = 64;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Cell boundary between chkDivision and chkUnit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control182()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 49521;
            __o2[3] = 151;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Unit checkbox, labelled "Unit".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkUnit()
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkUnit";
            @__ctrl.Text = "Unit";
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 49672;
            __o2[3] = 56;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Cell boundary between chkUnit and chkCategory.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control183()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 49728;
            __o2[3] = 151;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Category checkbox, labelled "Category".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkCategory()
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkCategory";
            @__ctrl.Text = "Category";
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 49879;
            __o2[3] = 64;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Cell boundary between chkCategory and chkGroup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control184()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 49943;
            __o2[3] = 151;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds chkGroup, the checkbox labelled "Group". It is a separate control from the
        /// HdnGroup hidden field and has no handler of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkGroup()
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkGroup";
            @__ctrl.Text = "Group";
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 50094;
            __o2[3] = 58;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Cell boundary between chkGroup and chkDesignation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control185()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 50152;
            __o2[3] = 151;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Builds chkDesignation, the eighth and last checkbox in the row after Grade, Branch,
        /// Department, Division, Unit, Category and Group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDesignation()
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDesignation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDesignation";
            @__ctrl.Text = "Designation";
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 50303;
            __o2[3] = 70;
            __o2[4] = false;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the last checkbox cell, the row and the masters-column table, leaving that
        /// block's markup balanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control186()
        {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                ");
            global::System.Object __o = @__ctrl;
            global::System.Object[] __o2 = new global::System.Object[5];
            __o2[0] = __o;
            __o2[2] = 50373;
            __o2[3] = 178;
            __o2[4] = true;
            this.__PageInspector_SetTraceData(__o2);
            return @__ctrl;
        }
    }
}
