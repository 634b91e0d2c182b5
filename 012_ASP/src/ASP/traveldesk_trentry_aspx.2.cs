/*
 * Builds part of the control tree for a travel request entry page: hidden fields, whitespace and
 * markup literals, an OK button inside a confirmation dialog, and the UpdatePanel that holds them.
 * Each builder method creates one control, points it at this page through TemplateControl, sets
 * its ID and any event handler, stores it in the matching page field, hands a trace array to
 * __PageInspector_SetTraceData, and returns it. __BuildControl__control20 is the panel's content
 * template: it calls the builders in a fixed order and adds each result to the container, so that
 * order is the render order. __BuildControlUpdatePanel1 registers that template and adds a
 * PostBackTrigger for btnSave, so the content is built only when the panel instantiates its
 * template.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP
{
    public partial class traveldesk_trentry_aspx : global::TREntry, global::System.Web.IHttpHandler
    {
        /// <summary>
        /// Creates the hdnTravelName hidden field and subscribes hdnTravelName_ValueChanged.
        /// ASP.NET raises ValueChanged on a postback only when the posted value differs from the
        /// value the field last rendered. An unchanged value therefore runs no handler. The caller,
        /// __BuildControl__control20, adds the returned control to the panel content in a fixed
        /// position.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnTravelName()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // Each call stores the new instance in the page field, so page code reads whichever
            // control the most recent template build produced. Until the panel instantiates its
            // template, this field is not assigned by this method.
            this.hdnTravelName = @__ctrl;
            // Ties the control to this page as its template owner, so paths and resources the
            // control resolves are taken relative to this page.
            @__ctrl.TemplateControl = this;
            // The ID is the server-side name and the base of the rendered client id. Any script or
            // FindControl lookup that uses "hdnTravelName" breaks if it changes.
            @__ctrl.ID = "hdnTravelName";
            // The handler is attached as the control is built, before post data is loaded later in
            // the request. A value changed on the client can therefore still raise it on the same
            // postback.
            @__ctrl.ValueChanged += this.hdnTravelName_ValueChanged;
            // The array has five slots. Slot 0 is the control, slot 1 is left null, and slots 2 to
            // 4 hold fixed values for this control. In this file slot 4 is false for every
            // non-literal builder and true for every literal builder.
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 80802;
            @__traceData[3] = 97;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a whitespace literal that separates hdnTravelName from hdnCityType in the
        /// rendered HTML. It has no ID and holds no state, so removing it changes only the markup
        /// layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control263()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The text is emitted verbatim: a line break followed by indentation, with no tags.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 80899;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hdnCityType hidden field, stores it in the page field, and wires
        /// hdnCityType_ValueChanged. That handler runs only on postbacks where the posted value
        /// differs from the rendered one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnCityType()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCityType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCityType";
            // Attaching here, before post data loads, lets a client-side change to this field
            // raise the handler on the same request.
            @__ctrl.ValueChanged += this.hdnCityType_ValueChanged;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 80929;
            @__traceData[3] = 93;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between hdnCityType and txtHFld. It carries no ID and no
        /// server state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control264()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81022;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtHFld, which is a HiddenField whatever its prefix suggests. It wires
        /// txtHFld_ValueChanged, so a changed posted value raises that handler in the same way as
        /// the other handled hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControltxtHFld()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Page code and client script that look the field up as "txtHFld" depend on this exact
            // ID, including its casing.
            @__ctrl.ID = "txtHFld";
            @__ctrl.ValueChanged += this.txtHFld_ValueChanged;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81052;
            @__traceData[3] = 85;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between txtHFld and hdnMakeRemarkMandatory, affecting only the HTML
        /// text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control265()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81137;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnMakeRemarkMandatory with no ValueChanged handler. A posted change raises no
        /// server event, and page code can only read its Value when it needs it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnMakeRemarkMandatory()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnMakeRemarkMandatory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnMakeRemarkMandatory";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81167;
            @__traceData[3] = 62;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnMakeRemarkMandatory and hdnDoNotAllowSameCity.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control266()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81229;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnDoNotAllowSameCity, with no event handler, and stores it in the page field.
        /// Its value is only read or written by code that reaches the field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnDoNotAllowSameCity()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnDoNotAllowSameCity = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnDoNotAllowSameCity";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81259;
            @__traceData[3] = 61;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal separating hdnDoNotAllowSameCity from hdnMakeTravelLocationOptional.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control267()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81320;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnMakeTravelLocationOptional, again with no handler. It follows the same
        /// pattern of assigning the field, binding it to the page, and setting the ID before
        /// recording trace data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnMakeTravelLocationOptional()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnMakeTravelLocationOptional = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnMakeTravelLocationOptional";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81350;
            @__traceData[3] = 69;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnMakeTravelLocationOptional and hdnHideReportingDateTime.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control268()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81419;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnHideReportingDateTime without a ValueChanged subscription and stores it in
        /// the page field of the same name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnHideReportingDateTime()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnHideReportingDateTime = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnHideReportingDateTime";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81449;
            @__traceData[3] = 64;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnHideReportingDateTime and hdnTourID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control269()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81513;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnTourID and wires hdnTourID_ValueChanged. It is one of four hidden fields in
        /// this file that raise a server event when their posted value changes, alongside
        /// hdnTravelName, hdnCityType and txtHFld.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnTourID()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnTourID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnTourID";
            @__ctrl.ValueChanged += this.hdnTourID_ValueChanged;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81543;
            @__traceData[3] = 89;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnTourID and hdnstartDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control270()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81632;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnstartDate, with no handler. The ID keeps its lowercase "start", and client
        /// ids and FindControl lookups must match that casing exactly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnstartDate()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnstartDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnstartDate";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81662;
            @__traceData[3] = 52;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnstartDate and hdnendDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control271()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81714;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnendDate, with no handler. Like hdnstartDate, its ID uses a lowercase letter
        /// after the prefix, and lookups must match it exactly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnendDate()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnendDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnendDate";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81744;
            @__traceData[3] = 50;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnendDate and hdnShowTourOnTravelRequest.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control272()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81794;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnShowTourOnTravelRequest without an event handler and stores it in the page
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnShowTourOnTravelRequest()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnShowTourOnTravelRequest = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnShowTourOnTravelRequest";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81824;
            @__traceData[3] = 66;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal whose indentation is one space wider than the earlier spacers. It
        /// sits between hdnShowTourOnTravelRequest and hdnDateDiff.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control273()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                             ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81890;
            @__traceData[3] = 31;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnDateDiff, a plain hidden field with no handler, and assigns it to the page
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnDateDiff()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnDateDiff = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnDateDiff";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81921;
            @__traceData[3] = 51;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnDateDiff and hdnAllowrequestUpto, with the same wider
        /// indentation as the previous one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control274()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                             ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 81972;
            @__traceData[3] = 31;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnAllowrequestUpto, the last hidden field in the panel content. It has no
        /// handler and its ID keeps the mixed casing shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnAllowrequestUpto()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnAllowrequestUpto = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnAllowrequestUpto";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 82003;
            @__traceData[3] = 59;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the closing cell, row and table tags for the layout that holds the hidden fields.
        /// It then opens the "myModal" dialog markup with its header and fixed confirmation
        /// message. The divs it opens stay open until __BuildControl__control276 closes them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control275()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The dialog's show and dismiss behaviour comes from the modal classes and
            // data-dismiss attribute in this text, which act only through client-side script and
            // styles. The server does not toggle it.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n\r\n                <div class=\"modal fade custModalstyle\" id=\"myModal\" tabindex=\"-1\" role=\"dialog\" aria-labelledby=\"myModalLabel\"\r\n                    aria-hidden=\"true\">\r\n                    <div class=\"modal-dialog\">\r\n                        <div class=\"modal-content\">\r\n                            <div class=\"modal-header\" style=\"background-color: #898e8ed4 !important;\">\r\n                                <button type=\"button\" class=\"close\" data-dismiss=\"modal\" aria-hidden=\"true\">\r\n                                    &times;</button>\r\n                                <h4 class=\"modal-title custtitle\">Confirm\r\n                                </h4>\r\n                            </div>\r\n                            <div class=\"modal-body\">\r\n                                <div class=\"msg\">\r\n                                    Request saved and submitted for approval.\r\n                                </div>\r\n                                ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 82062;
            @__traceData[3] = 1032;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates btnSaveOK, the OK button rendered inside the confirmation dialog. This method
        /// wires no server Click handler. A click runs the client script and then posts back
        /// without a server handler attached here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSaveOK()
        {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSaveOK = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the page's style sheet theme skin first, so the CssClass, Text and inline
            // style set afterwards override any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSaveOK";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-top: 30px; float: right; margin-right: 40px;");
            // The client script runs before the postback script. Because the text has no return
            // statement, it does not cancel the submit when it completes normally.
            @__ctrl.OnClientClick = "HidePopup();";
            @__ctrl.CssClass = "btn btn-success btnConfirm";
            @__ctrl.Text = "Ok";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 83094;
            @__traceData[3] = 181;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control276()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the dialog's body, content, dialog and outer modal divs opened by
            // __BuildControl__control275. The OK button renders between the two literals, so
            // reordering the three calls breaks the HTML nesting.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n\r\n            ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 83275;
            @__traceData[3] = 136;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel1. It builds every child of the panel in document order
        /// and attaches each one to the container passed in by the panel. It runs each time the
        /// panel instantiates its template, and each run refreshes the page fields set by the
        /// builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(global::System.Web.UI.Control @__ctrl)
        {
            // One local per child, alternating between literal spacers or markup and the named
            // server controls. The locals exist only to hold each result between the build call
            // and AddParsedSubObject.
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.ScriptManager __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.WebControls.Label __ctrl4;
            global::System.Web.UI.LiteralControl __ctrl5;
            global::System.Web.UI.LiteralControl __ctrl6;
            global::System.Web.UI.WebControls.Label __ctrl7;
            global::System.Web.UI.LiteralControl __ctrl8;
            global::System.Web.UI.HtmlControls.HtmlIframe __ctrl9;
            global::System.Web.UI.LiteralControl __ctrl10;
            global::System.Web.UI.WebControls.Label __ctrl11;
            global::System.Web.UI.LiteralControl __ctrl12;
            global::System.Web.UI.WebControls.Label __ctrl13;
            global::System.Web.UI.LiteralControl __ctrl14;
            global::System.Web.UI.WebControls.Panel __ctrl15;
            global::System.Web.UI.LiteralControl __ctrl16;
            global::System.Web.UI.WebControls.Panel __ctrl17;
            global::System.Web.UI.LiteralControl __ctrl18;
            global::System.Web.UI.WebControls.Label __ctrl19;
            global::System.Web.UI.LiteralControl __ctrl20;
            global::System.Web.UI.WebControls.FileUpload __ctrl21;
            global::System.Web.UI.LiteralControl __ctrl22;
            global::System.Web.UI.WebControls.HyperLink __ctrl23;
            global::System.Web.UI.LiteralControl __ctrl24;
            global::System.Web.UI.WebControls.ImageButton __ctrl25;
            global::System.Web.UI.LiteralControl __ctrl26;
            global::System.Web.UI.WebControls.Panel __ctrl27;
            global::System.Web.UI.LiteralControl __ctrl28;
            global::System.Web.UI.WebControls.Panel __ctrl29;
            global::System.Web.UI.LiteralControl __ctrl30;
            global::System.Web.UI.WebControls.Button __ctrl31;
            global::System.Web.UI.LiteralControl __ctrl32;
            global::System.Web.UI.WebControls.Button __ctrl33;
            global::System.Web.UI.LiteralControl __ctrl34;
            global::System.Web.UI.WebControls.Button __ctrl35;
            global::System.Web.UI.LiteralControl __ctrl36;
            global::System.Web.UI.WebControls.Literal __ctrl37;
            global::System.Web.UI.LiteralControl __ctrl38;
            global::System.Web.UI.WebControls.HiddenField __ctrl39;
            global::System.Web.UI.LiteralControl __ctrl40;
            global::System.Web.UI.WebControls.HiddenField __ctrl41;
            global::System.Web.UI.LiteralControl __ctrl42;
            global::System.Web.UI.WebControls.HiddenField __ctrl43;
            global::System.Web.UI.LiteralControl __ctrl44;
            global::System.Web.UI.WebControls.HiddenField __ctrl45;
            global::System.Web.UI.LiteralControl __ctrl46;
            global::System.Web.UI.WebControls.HiddenField __ctrl47;
            global::System.Web.UI.LiteralControl __ctrl48;
            global::System.Web.UI.WebControls.HiddenField __ctrl49;
            global::System.Web.UI.LiteralControl __ctrl50;
            global::System.Web.UI.WebControls.HiddenField __ctrl51;
            global::System.Web.UI.LiteralControl __ctrl52;
            global::System.Web.UI.WebControls.HiddenField __ctrl53;
            global::System.Web.UI.LiteralControl __ctrl54;
            global::System.Web.UI.WebControls.HiddenField __ctrl55;
            global::System.Web.UI.LiteralControl __ctrl56;
            global::System.Web.UI.WebControls.HiddenField __ctrl57;
            global::System.Web.UI.LiteralControl __ctrl58;
            global::System.Web.UI.WebControls.HiddenField __ctrl59;
            global::System.Web.UI.LiteralControl __ctrl60;
            global::System.Web.UI.WebControls.HiddenField __ctrl61;
            global::System.Web.UI.LiteralControl __ctrl62;
            global::System.Web.UI.WebControls.HiddenField __ctrl63;
            global::System.Web.UI.LiteralControl __ctrl64;
            global::System.Web.UI.WebControls.HiddenField __ctrl65;
            global::System.Web.UI.LiteralControl __ctrl66;
            global::System.Web.UI.WebControls.HiddenField __ctrl67;
            global::System.Web.UI.LiteralControl __ctrl68;
            global::System.Web.UI.WebControls.HiddenField __ctrl69;
            global::System.Web.UI.LiteralControl __ctrl70;
            global::System.Web.UI.WebControls.HiddenField __ctrl71;
            global::System.Web.UI.LiteralControl __ctrl72;
            global::System.Web.UI.WebControls.HiddenField __ctrl73;
            global::System.Web.UI.LiteralControl __ctrl74;
            global::System.Web.UI.WebControls.HiddenField __ctrl75;
            global::System.Web.UI.LiteralControl __ctrl76;
            global::System.Web.UI.WebControls.HiddenField __ctrl77;
            global::System.Web.UI.LiteralControl __ctrl78;
            global::System.Web.UI.WebControls.HiddenField __ctrl79;
            global::System.Web.UI.LiteralControl __ctrl80;
            global::System.Web.UI.WebControls.HiddenField __ctrl81;
            global::System.Web.UI.LiteralControl __ctrl82;
            global::System.Web.UI.WebControls.HiddenField __ctrl83;
            global::System.Web.UI.LiteralControl __ctrl84;
            global::System.Web.UI.WebControls.HiddenField __ctrl85;
            global::System.Web.UI.LiteralControl __ctrl86;
            global::System.Web.UI.WebControls.HiddenField __ctrl87;
            global::System.Web.UI.LiteralControl __ctrl88;
            global::System.Web.UI.WebControls.HiddenField __ctrl89;
            global::System.Web.UI.LiteralControl __ctrl90;
            global::System.Web.UI.WebControls.Button __ctrl91;
            global::System.Web.UI.LiteralControl __ctrl92;
            // Through IParserAccessor, each AddParsedSubObject call appends the object to the
            // container's children. The sequence of calls below fixes both the control-tree order
            // and the rendered HTML order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
// The first half builds the visible part of the form: the script manager, labels, panels, file
// upload, attachment link and action buttons. Most of these builders sit in other parts of this
// partial class.
__ctrl1 = this.__BuildControl__control21(); __parser.AddParsedSubObject(__ctrl1);
__ctrl2 = this.__BuildControlScriptManager1(); __parser.AddParsedSubObject(__ctrl2);
__ctrl3 = this.__BuildControl__control22(); __parser.AddParsedSubObject(__ctrl3);
__ctrl4 = this.__BuildControllblSubHeader(); __parser.AddParsedSubObject(__ctrl4);
__ctrl5 = this.__BuildControl__control23(); __parser.AddParsedSubObject(__ctrl5);
__ctrl6 = this.__BuildControl__control24(); __parser.AddParsedSubObject(__ctrl6);
__ctrl7 = this.__BuildControllblNote(); __parser.AddParsedSubObject(__ctrl7);
__ctrl8 = this.__BuildControl__control25(); __parser.AddParsedSubObject(__ctrl8);
__ctrl9 = this.__BuildControllblTravelDeskNote(); __parser.AddParsedSubObject(__ctrl9);
__ctrl10 = this.__BuildControl__control26(); __parser.AddParsedSubObject(__ctrl10);
__ctrl11 = this.__BuildControllblErrMsg(); __parser.AddParsedSubObject(__ctrl11);
__ctrl12 = this.__BuildControl__control27(); __parser.AddParsedSubObject(__ctrl12);
__ctrl13 = this.__BuildControllblMsg(); __parser.AddParsedSubObject(__ctrl13);
__ctrl14 = this.__BuildControl__control28(); __parser.AddParsedSubObject(__ctrl14);
__ctrl15 = this.__BuildControlempPanel(); __parser.AddParsedSubObject(__ctrl15);
__ctrl16 = this.__BuildControl__control60(); __parser.AddParsedSubObject(__ctrl16);
__ctrl17 = this.__BuildControlpnl1(); __parser.AddParsedSubObject(__ctrl17);
__ctrl18 = this.__BuildControl__control210(); __parser.AddParsedSubObject(__ctrl18);
__ctrl19 = this.__BuildControlLabel3(); __parser.AddParsedSubObject(__ctrl19);
__ctrl20 = this.__BuildControl__control211(); __parser.AddParsedSubObject(__ctrl20);
__ctrl21 = this.__BuildControlFileUploadAttachment(); __parser.AddParsedSubObject(__ctrl21);
__ctrl22 = this.__BuildControl__control212(); __parser.AddParsedSubObject(__ctrl22);
__ctrl23 = this.__BuildControllnkAttachment(); __parser.AddParsedSubObject(__ctrl23);
__ctrl24 = this.__BuildControl__control213(); __parser.AddParsedSubObject(__ctrl24);
__ctrl25 = this.__BuildControlimgDelFile(); __parser.AddParsedSubObject(__ctrl25);
__ctrl26 = this.__BuildControl__control214(); __parser.AddParsedSubObject(__ctrl26);
__ctrl27 = this.__BuildControlpnl2(); __parser.AddParsedSubObject(__ctrl27);
__ctrl28 = this.__BuildControl__control235(); __parser.AddParsedSubObject(__ctrl28);
__ctrl29 = this.__BuildControlpnlHRCancelRemark(); __parser.AddParsedSubObject(__ctrl29);
__ctrl30 = this.__BuildControl__control245(); __parser.AddParsedSubObject(__ctrl30);
__ctrl31 = this.__BuildControlbtnSave(); __parser.AddParsedSubObject(__ctrl31);
__ctrl32 = this.__BuildControl__control246(); __parser.AddParsedSubObject(__ctrl32);
__ctrl33 = this.__BuildControlbtnCancel(); __parser.AddParsedSubObject(__ctrl33);
__ctrl34 = this.__BuildControl__control247(); __parser.AddParsedSubObject(__ctrl34);
__ctrl35 = this.__BuildControlbtnSaveAndContinue(); __parser.AddParsedSubObject(__ctrl35);
__ctrl36 = this.__BuildControl__control248(); __parser.AddParsedSubObject(__ctrl36);
__ctrl37 = this.__BuildControlltrApplicationStatus(); __parser.AddParsedSubObject(__ctrl37);
__ctrl38 = this.__BuildControl__control249(); __parser.AddParsedSubObject(__ctrl38);
// From here the hidden fields alternate with whitespace literals. Moving a field only changes
// where it renders, but moving a literal can join or split markup text.
__ctrl39 = this.__BuildControlhdnAddEditFlag(); __parser.AddParsedSubObject(__ctrl39);
__ctrl40 = this.__BuildControl__control250(); __parser.AddParsedSubObject(__ctrl40);
__ctrl41 = this.__BuildControlhdnId(); __parser.AddParsedSubObject(__ctrl41);
__ctrl42 = this.__BuildControl__control251(); __parser.AddParsedSubObject(__ctrl42);
__ctrl43 = this.__BuildControlhdnEmpcode(); __parser.AddParsedSubObject(__ctrl43);
__ctrl44 = this.__BuildControl__control252(); __parser.AddParsedSubObject(__ctrl44);
__ctrl45 = this.__BuildControlhdnEmpTcode(); __parser.AddParsedSubObject(__ctrl45);
__ctrl46 = this.__BuildControl__control253(); __parser.AddParsedSubObject(__ctrl46);
__ctrl47 = this.__BuildControlhdnReportType(); __parser.AddParsedSubObject(__ctrl47);
__ctrl48 = this.__BuildControl__control254(); __parser.AddParsedSubObject(__ctrl48);
__ctrl49 = this.__BuildControlhdnEditMode(); __parser.AddParsedSubObject(__ctrl49);
__ctrl50 = this.__BuildControl__control255(); __parser.AddParsedSubObject(__ctrl50);
__ctrl51 = this.__BuildControlhdnBackPageMnu(); __parser.AddParsedSubObject(__ctrl51);
__ctrl52 = this.__BuildControl__control256(); __parser.AddParsedSubObject(__ctrl52);
__ctrl53 = this.__BuildControlhdnReqDate(); __parser.AddParsedSubObject(__ctrl53);
__ctrl54 = this.__BuildControl__control257(); __parser.AddParsedSubObject(__ctrl54);
__ctrl55 = this.__BuildControlhdnReqTime(); __parser.AddParsedSubObject(__ctrl55);
__ctrl56 = this.__BuildControl__control258(); __parser.AddParsedSubObject(__ctrl56);
__ctrl57 = this.__BuildControlhdnEmpTvlReqGrpID(); __parser.AddParsedSubObject(__ctrl57);
__ctrl58 = this.__BuildControl__control259(); __parser.AddParsedSubObject(__ctrl58);
__ctrl59 = this.__BuildControlhdnUploadedFile(); __parser.AddParsedSubObject(__ctrl59);
__ctrl60 = this.__BuildControl__control260(); __parser.AddParsedSubObject(__ctrl60);
__ctrl61 = this.__BuildControlhdnCallFrom(); __parser.AddParsedSubObject(__ctrl61);
__ctrl62 = this.__BuildControl__control261(); __parser.AddParsedSubObject(__ctrl62);
__ctrl63 = this.__BuildControlhdnCancelFilter(); __parser.AddParsedSubObject(__ctrl63);
__ctrl64 = this.__BuildControl__control262(); __parser.AddParsedSubObject(__ctrl64);
// The hidden fields built in this class start here. They run through hdnAllowrequestUpto, and four
// of them carry ValueChanged handlers.
__ctrl65 = this.__BuildControlhdnTravelName(); __parser.AddParsedSubObject(__ctrl65);
__ctrl66 = this.__BuildControl__control263(); __parser.AddParsedSubObject(__ctrl66);
__ctrl67 = this.__BuildControlhdnCityType(); __parser.AddParsedSubObject(__ctrl67);
__ctrl68 = this.__BuildControl__control264(); __parser.AddParsedSubObject(__ctrl68);
__ctrl69 = this.__BuildControltxtHFld(); __parser.AddParsedSubObject(__ctrl69);
__ctrl70 = this.__BuildControl__control265(); __parser.AddParsedSubObject(__ctrl70);
__ctrl71 = this.__BuildControlhdnMakeRemarkMandatory(); __parser.AddParsedSubObject(__ctrl71);
__ctrl72 = this.__BuildControl__control266(); __parser.AddParsedSubObject(__ctrl72);
__ctrl73 = this.__BuildControlhdnDoNotAllowSameCity(); __parser.AddParsedSubObject(__ctrl73);
__ctrl74 = this.__BuildControl__control267(); __parser.AddParsedSubObject(__ctrl74);
__ctrl75 = this.__BuildControlhdnMakeTravelLocationOptional(); __parser.AddParsedSubObject(__ctrl75);
__ctrl76 = this.__BuildControl__control268(); __parser.AddParsedSubObject(__ctrl76);
__ctrl77 = this.__BuildControlhdnHideReportingDateTime(); __parser.AddParsedSubObject(__ctrl77);
__ctrl78 = this.__BuildControl__control269(); __parser.AddParsedSubObject(__ctrl78);
__ctrl79 = this.__BuildControlhdnTourID(); __parser.AddParsedSubObject(__ctrl79);
__ctrl80 = this.__BuildControl__control270(); __parser.AddParsedSubObject(__ctrl80);
__ctrl81 = this.__BuildControlhdnstartDate(); __parser.AddParsedSubObject(__ctrl81);
__ctrl82 = this.__BuildControl__control271(); __parser.AddParsedSubObject(__ctrl82);
__ctrl83 = this.__BuildControlhdnendDate(); __parser.AddParsedSubObject(__ctrl83);
__ctrl84 = this.__BuildControl__control272(); __parser.AddParsedSubObject(__ctrl84);
__ctrl85 = this.__BuildControlhdnShowTourOnTravelRequest(); __parser.AddParsedSubObject(__ctrl85);
__ctrl86 = this.__BuildControl__control273(); __parser.AddParsedSubObject(__ctrl86);
__ctrl87 = this.__BuildControlhdnDateDiff(); __parser.AddParsedSubObject(__ctrl87);
__ctrl88 = this.__BuildControl__control274(); __parser.AddParsedSubObject(__ctrl88);
__ctrl89 = this.__BuildControlhdnAllowrequestUpto(); __parser.AddParsedSubObject(__ctrl89);
// These three calls must stay adjacent and in order. The first closes the table and opens the
// dialog, the second places btnSaveOK inside the dialog, and the third closes the dialog divs.
__ctrl90 = this.__BuildControl__control275(); __parser.AddParsedSubObject(__ctrl90);
__ctrl91 = this.__BuildControlbtnSaveOK(); __parser.AddParsedSubObject(__ctrl91);
__ctrl92 = this.__BuildControl__control276(); __parser.AddParsedSubObject(__ctrl92);
        }
        
        /// <summary>
        /// Creates a PostBackTrigger that refers to btnSave by its string ID. The panel resolves
        /// that ID when it registers its triggers, and fails at run time if no control named
        /// "btnSave" is found.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.PostBackTrigger __BuildControl__control278()
        {
            global::System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new global::System.Web.UI.PostBackTrigger();
            // With this trigger, a click on btnSave sends a full form post instead of an
            // asynchronous partial one. That is what lets the FileUploadAttachment control inside
            // this panel submit its file, which an asynchronous postback would not carry.
            @__ctrl.ControlID = "btnSave";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the panel's trigger collection with the single btnSave trigger. The collection
        /// object comes from UpdatePanel1.Triggers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control277(global::System.Web.UI.UpdatePanelTriggerCollection @__ctrl)
        {
            global::System.Web.UI.PostBackTrigger __ctrl1;
            
__ctrl1 = this.__BuildControl__control278();

// Adding the trigger here means the panel knows about the full-postback exception before it
// registers triggers with the script manager.
@__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates UpdatePanel1, stores it in the page field, and attaches its content template and
        /// trigger collection. The panel's content, including every hidden field above, is built
        /// only when the panel instantiates that template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel1()
        {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Wraps __BuildControl__control20 in a CompiledTemplateBuilder delegate. The content
            // is therefore built later, when the panel instantiates its template, not while this
            // method runs.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20));
            @__ctrl.ID = "UpdatePanel1";
            // Adds the triggers after the template and ID are set. The btnSave trigger names a
            // control that exists only once the content template has been instantiated.
            this.@__BuildControl__control277(@__ctrl.Triggers);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 33194;
            @__traceData[3] = 50373;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the literal that follows UpdatePanel1. It closes a div that wraps the panel, so
        /// it must stay directly after the panel in the parent's child order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control279()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The text is the closing div tag with surrounding line breaks, emitted verbatim.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n\r\n");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 83567;
            @__traceData[3] = 16;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
    }
}
