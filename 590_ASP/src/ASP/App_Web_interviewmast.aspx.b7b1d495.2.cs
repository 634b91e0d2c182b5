/*
 * Builds, one control per method, part of the control tree for the recruitment interview page:
 * whitespace and raw HTML literals, hidden fields, a hidden button and link, an AjaxControlToolkit
 * modal popup with its panel, and the Yes/No buttons of a Bootstrap-style confirmation dialog.
 * Each builder creates its control, stores it in the matching page field so code-behind can reach
 * it, sets TemplateControl, the ID and other properties, wires any Click handler to a handler
 * method on the page, passes the control with fixed values to __PageInspector_SetTraceData, and
 * returns it. Several builders are tied together only by ID strings: the extender names the hidden
 * button and Panel3, and the Yes/No client scripts name the myModal1 div written by a literal. The
 * returned controls have to be added to their parent in markup order, as the Panel3 builder does
 * for its three children, or the raw HTML fragments the literals carry will nest wrongly.
 */
namespace ASP {
    
    ///<summary>
    ///recr_interviewmast_aspx class.
    ///</summary>
    ///<remarks>
    ///Auto-generated class.
    ///</remarks>
    public partial class recr_interviewmast_aspx : global::InterviewMast, System.Web.IHttpHandler {
        /// <summary>
        /// Builds a LiteralControl holding a line break and indentation, written to the response
        /// verbatim so the HTML around the hidden fields keeps its layout. TemplateControl is set
        /// to this page, recording it as the template that contains the literal. The other
        /// whitespace builders in this class have the same shape and differ only in their text and
        /// the values in their trace array.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control296() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 85689 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            // Packs the control with fixed values for __PageInspector_SetTraceData. Every
            // LiteralControl builder in this class ends the array with true and every other
            // builder ends it with false, so a copied builder should carry the flag that matches
            // its kind of control.
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        85689,
                        26,
                        true};
            // Nothing is read back from the trace call, and the control is returned exactly as
            // configured above.
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field hdnPreJoinEntryDone. A HiddenField renders as an input of type
        /// hidden, so its Value goes to the browser and is posted back, letting server and client
        /// code share a value the user does not see. Unlike the button, link and panel builders, no
        /// stylesheet skin is applied to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnPreJoinEntryDone() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 85715 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
// The page field is assigned first, so code-behind that uses hdnPreJoinEntryDone later in the
// request works with this very instance and not with null.
this.hdnPreJoinEntryDone = @__ctrl;
            
#line default
#line hidden
            // TemplateControl marks this page as the template that contains the field, the same
            // step every page-level builder here performs.
            @__ctrl.TemplateControl = this;
            
            #line 85715 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            
            #line 85715 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            // The ID must stay "hdnPreJoinEntryDone": the control's rendered name and id derive
            // from it, so the posted value is matched to this field by it, and any script that
            // looks the field up by ID depends on it.
            @__ctrl.ID = "hdnPreJoinEntryDone";
            
            #line 85715 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            // Same trace array layout as the literals, with false as the last element because this
            // is not a LiteralControl.
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        85715,
                        59,
                        false};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between hdnPreJoinEntryDone and hdnHRCode; dropping it changes
        /// only the spacing of the rendered HTML, not the behavior of the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control297() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 85774 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        85774,
                        26,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnHRCode with the same steps as the other hidden fields: field assignment,
        /// TemplateControl, ID and trace data, in that order. No Value is assigned here, so
        /// whatever it holds comes from code-behind, from client script or from the posted form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnHRCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // Storing the instance in hdnHRCode before anything else means the page field and the
            // tree node are always the same object.
            this.hdnHRCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 85800 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            
            #line 85800 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            // Renaming this ID without changing every script or server lookup that uses
            // "hdnHRCode" would leave them reading a missing field.
            @__ctrl.ID = "hdnHRCode";
            
            #line 85800 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        85800,
                        49,
                        false};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnHRCode and hdnCandidateName, with the same text as the
        /// other literals in this run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control298() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 85849 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        85849,
                        26,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCandidateName, another hidden input whose Value round-trips through the
        /// browser; like the other hidden fields it has no style, skin or event wiring.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnCandidateName() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCandidateName = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 85875 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            
            #line 85875 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            // The ID fixes the rendered name of the input, which is how the posted value finds its
            // way back to this control on postback.
            @__ctrl.ID = "hdnCandidateName";
            
            #line 85875 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        85875,
                        56,
                        false};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnCandidateName and hdnVacancyHead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control299() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 85931 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        85931,
                        26,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnVacancyHead with the standard hidden-field steps; the page keeps it in the
        /// field of the same name so code-behind can set or read its Value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnVacancyHead() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnVacancyHead = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 85957 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            
            #line 85957 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            // Any client script or server lookup that finds this field by name depends on this
            // exact ID string.
            @__ctrl.ID = "hdnVacancyHead";
            
            #line 85957 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        85957,
                        54,
                        false};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnVacancyHead and hdnShowratingInterviewQAS.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control300() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 86011 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        86011,
                        26,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnShowratingInterviewQAS using the same steps as the other hidden fields; its
        /// Value is carried in the page's form, so it survives postbacks without being shown to the
        /// user.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnShowratingInterviewQAS() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnShowratingInterviewQAS = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 86037 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            
            #line 86037 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            // The ID is kept with its mixed casing exactly as written; a lookup spelled
            // differently would not find the control.
            @__ctrl.ID = "hdnShowratingInterviewQAS";
            
            #line 86037 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        86037,
                        65,
                        false};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnShowratingInterviewQAS and hdnTotalRating.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control301() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 86102 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        86102,
                        26,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnTotalRating, a hidden input stored in the page field of the same name; its
        /// Value is a string, so code that works with it as a number has to parse it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnTotalRating() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnTotalRating = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 86128 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            
            #line 86128 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            // Lookups of this field by ID depend on "hdnTotalRating" staying unchanged.
            @__ctrl.ID = "hdnTotalRating";
            
            #line 86128 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        86128,
                        54,
                        false};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnTotalRating and hdnlinkSelected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control302() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 86182 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        86182,
                        26,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnlinkSelected with the standard hidden-field steps of field assignment,
        /// TemplateControl, ID and trace data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnlinkSelected() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnlinkSelected = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 86208 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            
            #line 86208 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            // Note the lower-case "link" in the ID; it has to match exactly wherever the field is
            // looked up.
            @__ctrl.ID = "hdnlinkSelected";
            
            #line 86208 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        86208,
                        55,
                        false};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnlinkSelected and hdnUpdateInterviewStatus.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control303() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 86263 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        86263,
                        26,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnUpdateInterviewStatus; like its neighbours it exists only to carry a string
        /// Value between server and browser across postbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnUpdateInterviewStatus() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnUpdateInterviewStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 86289 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            
            #line 86289 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            // Changing this ID breaks any script or server lookup that uses the name
            // "hdnUpdateInterviewStatus".
            @__ctrl.ID = "hdnUpdateInterviewStatus";
            
            #line 86289 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        86289,
                        64,
                        false};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnUpdateInterviewStatus and hdnInterViewLocation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control304() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 86353 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        86353,
                        26,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnInterViewLocation with the standard hidden-field steps; the page field lets
        /// code-behind fill or read its Value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnInterViewLocation() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnInterViewLocation = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 86379 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            
            #line 86379 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            // The capital V in the ID is part of the name and must be matched exactly by any
            // lookup.
            @__ctrl.ID = "hdnInterViewLocation";
            
            #line 86379 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        86379,
                        60,
                        false};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnInterViewLocation and hdnInterViewLink.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control305() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 86439 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        86439,
                        26,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnInterViewLink, a hidden input whose Value is posted back with the form like
        /// the other hidden fields in this run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnInterViewLink() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnInterViewLink = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 86465 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            
            #line 86465 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            // Lookups by ID depend on this exact string, including its casing.
            @__ctrl.ID = "hdnInterViewLink";
            
            #line 86465 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        86465,
                        56,
                        false};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnInterViewLink and hdnCandiId, the last hidden field before
        /// the table closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control306() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 86521 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        86521,
                        26,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCandiId, the last of the hidden fields in this run; it follows the same steps
        /// as the others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnCandiId() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCandiId = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 86547 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            
            #line 86547 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            // Its ID, like the others, decides the rendered name under which its posted value is
            // read back.
            @__ctrl.ID = "hdnCandiId";
            
            #line 86547 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        86547,
                        50,
                        false};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes raw closing tags for the cell, row and table that hold the hidden fields. It has
        /// to be added after hdnCandiId's control in the parent; added earlier, the fields
        /// following it would render outside the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control307() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n            ");
            @__ctrl.TemplateControl = this;
            
            #line 86597 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        86597,
                        86,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal ahead of the hidden popup target button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control308() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            
            #line 86772 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        86772,
                        14,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a Button whose role here is to be the TargetControlID of
        /// LinkButton1_ModalPopupExtender; the extender needs a target control, and this one is
        /// hidden so no visible trigger is tied to the popup. No Click handler is wired to it in
        /// this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlhiddenTargetControlForModalPopup_QAS() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.hiddenTargetControlForModalPopup_QAS = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the page's stylesheet theme skin before the properties below are set, so the
            // ID and style assigned afterwards take precedence over anything the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 86786 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            
            #line 86786 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            // This string is exactly what the extender's TargetControlID names; renaming it here
            // without changing that assignment leaves the extender pointing at nothing.
            @__ctrl.ID = "hiddenTargetControlForModalPopup_QAS";
            // Writes a raw style attribute; display: none keeps the button in the HTML, so it can
            // still be found by ID, while the browser shows nothing.
            @__ctrl.Attributes["Style"] = "display: none";
            
            #line 86786 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        86786,
                        93,
                        false};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the hidden target button and the modal popup extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control309() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            
            #line 86879 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        86879,
                        14,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the AjaxControlToolkit ModalPopupExtender that presents Panel3 as a modal popup
        /// over a background styled by the modalBackground class. It refers to the two other
        /// controls only by ID strings, the hidden button as target and Panel3 as popup, so both
        /// must exist with those exact IDs when the extender renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ModalPopupExtender @__BuildControlLinkButton1_ModalPopupExtender() {
            global::AjaxControlToolkit.ModalPopupExtender @__ctrl = new global::AjaxControlToolkit.ModalPopupExtender();
            this.LinkButton1_ModalPopupExtender = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied first, as with the buttons, so the explicit settings below
            // override skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 86893 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            
            #line 86893 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            @__ctrl.ID = "LinkButton1_ModalPopupExtender";
            
            #line 86893 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            // Enabled is set to true explicitly; with it false the extender would not attach its
            // popup behavior and Panel3 would simply stay hidden by its own display: none style.
            @__ctrl.Enabled = true;
            
            #line 86893 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            // The target is the hidden button built above, not a visible control, so the popup is
            // not bound to anything the user can click directly.
            @__ctrl.TargetControlID = "hiddenTargetControlForModalPopup_QAS";
            @__ctrl.BackgroundCssClass = "modalBackground";
            // Panel3 is built by @__BuildControlPanel3 further down; its own display: none keeps
            // it invisible until the extender shows it.
            @__ctrl.PopupControlID = "Panel3";
            
            #line 86893 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        86893,
                        279,
                        false};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with two line breaks and indentation, between the extender and lnkQAS.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control310() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n            ");
            @__ctrl.TemplateControl = this;
            
            #line 87172 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        87172,
                        16,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lnkQAS, a LinkButton hidden with display: none whose Click is wired to
        /// lnkQAS_Click. No Text is set, so apart from the style it renders as an empty link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllnkQAS() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lnkQAS = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Skin first, then ID and style, so the explicit display: none cannot be overridden by
            // the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 87188 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            
            #line 87188 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            @__ctrl.ID = "lnkQAS";
            // The raw style attribute hides the link while leaving it in the page, so it keeps its
            // id and postback wiring.
            @__ctrl.Attributes["Style"] = "display: none";
            
            #line 87188 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
            // lnkQAS_Click runs on a postback raised by this link, once the control tree has been
            // rebuilt for that request; the handler must exist on the page with the EventHandler
            // signature.
            @__ctrl.Click += new System.EventHandler(this.lnkQAS_Click);
            
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        87188,
                        105,
                        false};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that follows lnkQAS and comes before Panel3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control311() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            
            #line 87293 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        87293,
                        14,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the leading whitespace inside Panel3. Unlike the page-level literals it does not
        /// set TemplateControl; it is handed to Panel3 through AddParsedSubObject in the panel
        /// builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control312() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            
            #line 87436 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        87436,
                        18,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the qlist user control that fills the popup and stores it in QList1.
        /// InitializeAsUserControl(this.Page) attaches the control to the current page so it can
        /// run as a user control; this builder sets neither TemplateControl nor a skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_qlist_ascx @__BuildControlQList1() {
            usercontrols_qlist_ascx @__ctrl = new usercontrols_qlist_ascx();
            this.QList1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line 87454 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            
            #line 87454 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            // The ID makes the user control addressable as QList1 inside Panel3.
            @__ctrl.ID = "QList1";
            
            #line 87454 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        87454,
                        40,
                        false};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the trailing whitespace inside Panel3; like control312 it sets no TemplateControl
        /// and is attached by the panel builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control313() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line 87494 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        87494,
                        14,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Panel3, the popup body the extender shows: a 700 by 500 pixel box with class
        /// modalPopup, hidden by default, that scrolls when QList1's content does not fit. Its
        /// three children are built and attached here, so the panel is complete when it is
        /// returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel3() {
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 87307 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            
            #line 87307 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            @__ctrl.ID = "Panel3";
            // display: none hides the panel when the page first renders; without it the
            // questionnaire panel would be visible in the page before the extender takes over.
            @__ctrl.Attributes["Style"] = "display: none";
            
            #line 87307 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
            // Unit(700D, Pixel) renders a width of 700px; together with the height below it gives
            // the fixed box that ScrollBars.Auto measures content against.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(700D, System.Web.UI.WebControls.UnitType.Pixel);
            
#line default
#line hidden
            
            #line 87307 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            
#line default
#line hidden
            
            #line 87307 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
            // Auto renders overflow: auto, so scroll bars appear only when the content exceeds 700
            // by 500 pixels; content that fits shows none.
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            
#line default
#line hidden
            
            #line 87307 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
            // The modalPopup class is the panel's own style, separate from the modalBackground
            // class the extender puts on the overlay.
            @__ctrl.CssClass = "modalPopup";
            
#line default
#line hidden
            // Children are attached in markup order, leading whitespace, then QList1, then
            // trailing whitespace; AddParsedSubObject appends each to the panel, so swapping these
            // calls changes the rendered sequence.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control312();
            // The panel is reached through IParserAccessor, the interface through which a control
            // is handed its parsed children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 87436 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
            
#line default
#line hidden
            // QList1 is built only after the panel's own properties are set, and goes between the
            // two whitespace literals.
            usercontrols_qlist_ascx @__ctrl2 = this.@__BuildControlQList1();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 87454 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
            
#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control313();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 87494 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
            
#line default
#line hidden
            // This array is named __traceData because the local __parser already holds the
            // IParserAccessor in this method; its layout matches the other builders' arrays.
            object[] __traceData = new object[] {
                        @__ctrl,
                        null,
                        87307,
                        213,
                        false};
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal following Panel3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control314() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            
            #line 87520 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        87520,
                        14,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control315() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n    <div class=\"modal fade custModalstyle\" id=\"myModal1\" tabindex=\"-1\" role=\"dialog\" aria-labelledby=\"myModalLabel\"\r\n        aria-hidden=\"true\">\r\n        <div class=\"modal-dialog\">\r\n            <div class=\"modal-content\">\r\n                ");
            @__ctrl.TemplateControl = this;
            
            #line 87589 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        87589,
                        253,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the dialog's header with close icon, the message that changing details will
        /// delete QAS data already filled in, and the start of the footer table up to the first
        /// cell, which btnConfirmYes fills.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control316() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                <div style=\"padding-left: 10px !important;\" class=\"themeColor\">\r\n                    <h3 class=\"modal-title\">Confrim\r\n                        <i id=\"img1\" class=\'fa fa-close close\' style=\'color: white !important; font-size: 20px !important; padding: 2px 7px 2px 6px;\'></i>\r\n                    </h3>\r\n                </div>\r\n                <div class=\"modal-body\">\r\n                    <div class=\"msg\">\r\n                        QAS Sheet has been already filled by the interviewer changing the following details will delete the existing QAS data.\r\n                       <br />\r\n                        Are you sure you want to change?\r\n                    </div>\r\n                </div>\r\n                <div class=\"modal-footer\">\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            #line 88130 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        88130,
                        878,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Yes button of the confirmation dialog. A click first runs its OnClientClick
        /// script in the browser, which hides myModal1 through the jQuery modal call, and then
        /// posts back so btnConfirmYes_Click runs on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnConfirmYes() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnConfirmYes = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 89008 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            
            #line 89008 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            @__ctrl.ID = "btnConfirmYes";
            
            #line 89008 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            // Both classes are plain CSS names; btnConfirm is shared with the No button, while
            // btn-success sets this one apart.
            @__ctrl.CssClass = "btn btn-success btnConfirm";
            
            #line 89008 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            @__ctrl.Text = "Yes";
            
            #line 89008 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            // The script does not return false, so the browser goes on to the normal postback
            // after hiding the dialog.
            @__ctrl.OnClientClick = "$(\'#myModal1\').modal(\'hide\');";
            
            #line 89008 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
            // Server work for the Yes choice happens in btnConfirmYes_Click, after the postback
            // this button raises.
            @__ctrl.Click += new System.EventHandler(this.btnConfirmYes_Click);
            
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        89008,
                        210,
                        false};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the raw tags that close the first footer cell and open the second, which
        /// btnConfirmNo fills; it must sit between the two buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control317() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            
            #line 89218 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        89218,
                        103,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the No button, mirroring btnConfirmYes with No text, btn-default styling and
        /// btnConfirmNo_Click. It also hides the dialog before posting back, so declining still
        /// makes a round trip to the server rather than closing only on the client.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnConfirmNo() {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnConfirmNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 89321 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            
            #line 89321 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            @__ctrl.ID = "btnConfirmNo";
            
            #line 89321 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            @__ctrl.CssClass = "btn btn-default btnConfirm";
            
            #line 89321 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            @__ctrl.Text = "No";
            
            #line 89321 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            // Same hide script as the Yes button, so whichever is clicked, the dialog is dismissed
            // before the page posts back.
            @__ctrl.OnClientClick = "$(\'#myModal1\').modal(\'hide\');";
            
            #line 89321 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
            // btnConfirmNo_Click handles the No choice on the server after the postback.
            @__ctrl.Click += new System.EventHandler(this.btnConfirmNo_Click);
            
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        89321,
                        208,
                        false};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control318() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n        ");
            @__ctrl.TemplateControl = this;
            
            #line 89529 "F:\PIVOT\Spine\Selsano\SpineHR\SpineHR\recruitment\interviewmast.aspx"
#line default
#line hidden
            object[] __parser = new object[] {
                        @__ctrl,
                        null,
                        89529,
                        178,
                        true};
            __PageInspector_SetTraceData(__parser);
            return @__ctrl;
        }
    }
}
