/*
 * Builds the server controls and literal text of a page class that derives from CanSerach and also
 * implements IHttpHandler, one private method per control. There are fourteen SqlDataSource
 * controls numbered 9 to 22, ten HiddenField controls, and twenty-five literals. The literals hold
 * whitespace, except the last, which holds closing table markup. Each builder creates its control,
 * stores it in the matching page field where there is one, sets its ID, passes the control and a
 * fixed array to __PageInspector_SetTraceData, and returns it. The page fields are the only fields
 * the builders write, and each call replaces the field's earlier reference. Two hidden fields also
 * wire their ValueChanged events to handlers on this page.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    
    
    public partial class recr_canserach_aspx : CanSerach, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates SqlDataSource9 and gives it only an ID. No connection string, command or
        /// parameter is set in this method, so the control leaves here carrying nothing but its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource9() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            // The field is assigned first so page code can reach this instance by name. Running
            // the builder again would point the field at a new, separate control and drop the
            // reference to the old one.
            this.SqlDataSource9 = @__ctrl;
            // Other controls and FindControl locate this data source by its ID, for example a
            // data-bound control whose DataSourceID is "SqlDataSource9". Renaming it here alone
            // would break every such reference.
            @__ctrl.ID = "SqlDataSource9";
            
            // The array holds the control, a null, two fixed hexadecimal values and a flag, all
            // passed through unchanged. In most adjacent builders the first value plus the second
            // gives the next builder's first value, e.g. 0xCCA1 + 0x4A = 0xCCEB. The flag is false
            // for every data source and hidden field and true for every literal.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000CCA1, 0x0000004A, false });
                                                  // The @ prefix only marks a verbatim identifier, so
                                                  // __ctrl names the same local as @__ctrl and this
                                                  // returns the control built above.
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Produces the text node between SqlDataSource9 and SqlDataSource10: a carriage return, a
        /// line feed and indentation spaces. No page field keeps it, so only the returned reference
        /// reaches it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control103() {
            System.Web.UI.LiteralControl @__ctrl;
            // LiteralControl writes its Text to the response as is, without HTML encoding, so
            // markup placed in this string would reach the browser unchanged. Here it is
            // whitespace only and shapes the page source, not what the browser shows.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            // Same call shape as for the data sources but with the flag set to true. 0xCCEB + 0x1E
            // = 0xCD09, the first value of the next builder.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000CCEB, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds SqlDataSource10 the same way as SqlDataSource9: a new instance, stored in its own
        /// field, named "SqlDataSource10", with nothing else configured.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource10() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource10 = @__ctrl;
            // Each data source ID in this file is distinct, from SqlDataSource9 to
            // SqlDataSource22. Two controls with the same ID in one naming container raise an
            // error when the control tree is assembled.
            @__ctrl.ID = "SqlDataSource10";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000CD09, 0x0000004B, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between SqlDataSource10 and SqlDataSource11, with the same text as
        /// the other separator literals here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000CD54, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// SqlDataSource11 builder. Like the two before it, it sets nothing on the control beyond
        /// its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource11() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource11 = @__ctrl;
            @__ctrl.ID = "SqlDataSource11";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000CD72, 0x0000004B, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal following SqlDataSource11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000CDBD, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// SqlDataSource12 builder. The instance it returns is the same one now held in the
        /// SqlDataSource12 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource12() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource12 = @__ctrl;
            @__ctrl.ID = "SqlDataSource12";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000CDDB, 0x0000004B, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal after SqlDataSource12. Each call creates a fresh LiteralControl, so no
        /// two builders share a text node.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control106() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000CE26, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// SqlDataSource13 builder, following the same sequence as the others: create, store, name,
        /// trace, return.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource13() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource13 = @__ctrl;
            @__ctrl.ID = "SqlDataSource13";
            
            // 0xCE44 + 0x4B = 0xCE8F, the first value passed by the next literal builder.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000CE44, 0x0000004B, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal after SqlDataSource13.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000CE8F, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// SqlDataSource14 builder. Its field is overwritten on every call, like the other data
        /// source fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource14() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource14 = @__ctrl;
            @__ctrl.ID = "SqlDataSource14";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000CEAD, 0x0000004B, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal after SqlDataSource14.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control108() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000CEF8, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// SqlDataSource15 builder, configured with only its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource15() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource15 = @__ctrl;
            @__ctrl.ID = "SqlDataSource15";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000CF16, 0x0000004B, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal after SqlDataSource15.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000CF61, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// SqlDataSource16 builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource16() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource16 = @__ctrl;
            @__ctrl.ID = "SqlDataSource16";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000CF7F, 0x0000004B, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal after SqlDataSource16.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control110() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000CFCA, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// SqlDataSource17 builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource17() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource17 = @__ctrl;
            @__ctrl.ID = "SqlDataSource17";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000CFE8, 0x0000004B, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal after SqlDataSource17.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control111() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D033, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// SqlDataSource18 builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource18() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource18 = @__ctrl;
            @__ctrl.ID = "SqlDataSource18";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D051, 0x0000004B, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal after SqlDataSource18.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control112() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D09C, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// SqlDataSource19 builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource19() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource19 = @__ctrl;
            @__ctrl.ID = "SqlDataSource19";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D0BA, 0x0000004B, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal after SqlDataSource19.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control113() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D105, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// SqlDataSource20 builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource20() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource20 = @__ctrl;
            @__ctrl.ID = "SqlDataSource20";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D123, 0x0000004B, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal after SqlDataSource20.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control114() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D16E, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// SqlDataSource21 builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource21() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource21 = @__ctrl;
            @__ctrl.ID = "SqlDataSource21";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D18C, 0x0000004B, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal after SqlDataSource21.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control115() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D1D7, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// SqlDataSource22, the last data source in this file. Like the rest, it receives only an
        /// ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource22() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource22 = @__ctrl;
            @__ctrl.ID = "SqlDataSource22";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D1F5, 0x0000004B, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal after SqlDataSource22.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control116() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D240, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the second separator in a row: control116 and control117 carry the same
        /// whitespace with no builder between them in this file. The value chain breaks here, since
        /// 0xD240 + 0x1E = 0xD25E, not 0xD287.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control117() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D287, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hdnCallFrom hidden field and stores it in its page field. A HiddenField
        /// renders as a hidden input whose Value is posted back with the form, so it carries
        /// per-request data through a round trip to the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCallFrom() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrom = @__ctrl;
            // The ID sets the posted field name. Changing it would stop posted values from being
            // matched back to this control on postback.
            @__ctrl.ID = "hdnCallFrom";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D2A5, 0x00000033, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal after hdnCallFrom.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control118() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D2D8, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnBackPageMnu hidden field, built like hdnCallFrom with no event handler and no initial
        /// Value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnBackPageMnu() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnBackPageMnu = @__ctrl;
            @__ctrl.ID = "hdnBackPageMnu";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D2F6, 0x00000036, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal after hdnBackPageMnu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control119() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D32C, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// txtHFld is a HiddenField, not a TextBox, despite its prefix, so it renders no visible
        /// input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.ID = "txtHFld";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D34A, 0x0000002F, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal after txtHFld.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control120() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D379, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnVacancyCode and, unlike the hidden fields before it, subscribes a page handler
        /// to its ValueChanged event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnVacancyCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnVacancyCode = @__ctrl;
            @__ctrl.ID = "hdnVacancyCode";
            // ValueChanged is raised on a postback when the posted value differs from the value
            // the field held on the previous request. Subscribing at creation means the handler is
            // attached before this instance can raise it.
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnVacancyCode_ValueChanged);
            
            // 0xD397 + 0x63 = 0xD3FA, again matching the next builder's first value.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D397, 0x00000063, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal after hdnVacancyCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control121() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D3FA, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnRecriterName is the second hidden field with a ValueChanged handler. Each handler is
        /// attached only to its own field, so a change to one field does not call the other's
        /// handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRecriterName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRecriterName = @__ctrl;
            @__ctrl.ID = "hdnRecriterName";
            // Without this subscription the field would still post its value, but nothing on this
            // page would react when that value changes.
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnRecriterName_ValueChanged);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D418, 0x00000065, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal after hdnRecriterName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control122() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D47D, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnCanUniqueKeyValidate hidden field, with no handler attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCanUniqueKeyValidate() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCanUniqueKeyValidate = @__ctrl;
            @__ctrl.ID = "hdnCanUniqueKeyValidate";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D49B, 0x0000003F, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal after hdnCanUniqueKeyValidate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control123() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D4DA, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnUniqueInfo1 is the first of three numbered hidden fields, 1 to 3. Each has its own
        /// field and ID and no handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnUniqueInfo1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUniqueInfo1 = @__ctrl;
            @__ctrl.ID = "hdnUniqueInfo1";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D4F8, 0x00000036, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal after hdnUniqueInfo1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control124() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D52E, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnUniqueInfo2 hidden field, built like hdnUniqueInfo1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnUniqueInfo2() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUniqueInfo2 = @__ctrl;
            @__ctrl.ID = "hdnUniqueInfo2";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D54C, 0x00000036, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal after hdnUniqueInfo2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control125() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D582, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnUniqueInfo3, the last of the numbered hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnUniqueInfo3() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUniqueInfo3 = @__ctrl;
            @__ctrl.ID = "hdnUniqueInfo3";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D5A0, 0x00000036, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Separator literal after hdnUniqueInfo3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control126() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D5D6, 0x0000001E, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnHRCode, the last hidden field built in this file.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnHRCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnHRCode = @__ctrl;
            @__ctrl.ID = "hdnHRCode";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D5F4, 0x00000031, false });
                                                  return __ctrl;
        }
        
        /// <summary>
        /// Final literal. Instead of plain whitespace it carries closing tags for a table cell, a
        /// row and a table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control127() {
            System.Web.UI.LiteralControl @__ctrl;
            // In the rendered output, whatever is written before this text falls inside the cell
            // it closes. Moving it earlier would push the controls that follow outside that table.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");
            
            // 0xD625 + 0x62 is the last sum in this file, since no builder follows.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x0000D625, 0x00000062, true });
            return @__ctrl;
        }
    }
}
