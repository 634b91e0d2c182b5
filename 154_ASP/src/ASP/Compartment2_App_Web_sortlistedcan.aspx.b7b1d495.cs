/*
 * Builds the end of a candidate shortlist page: a panel holding a select-all checkbox and
 * Repeater1, whose item template makes one table row per data item, then Add/Remove shortlist
 * buttons, hidden fields and a SqlDataSource. Each builder creates one control, sets its ID,
 * properties and handlers, passes it to __PageInspector_SetTraceData and returns it. Parent
 * builders append their children with AddParsedSubObject in render order. Repeater1 runs
 * __BuildControl__control70 for each item, and when that item is data bound the DataBinding
 * handlers copy data columns into its hidden fields before Repeater1_ItemDataBound fires.
 */
namespace ASP {

    public partial class recr_sortlistedcan_aspx : global::SortlistedCan, System.Web.IHttpHandler {

        /// <summary>
        /// Produces the newline-and-indent text that sits between the previous item-template
        /// control and the hdnResumeDoc field. __BuildControl__control70 calls it for every
        /// repeater item, so each row gets its own instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control136() {
            System.Web.UI.LiteralControl @__ctrl;
            // The string is written out verbatim. It shapes only the whitespace of the rendered
            // HTML, so editing it changes the page source but not behaviour.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 102 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Points TemplateControl straight at this page. At this point the literal has no
            // parent yet, so the usual fallback of asking the parent for its TemplateControl would
            // find nothing.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // Each control-returning builder here ends by passing the new control, a null, two
            // integers and a flag to __PageInspector_SetTraceData. In the shown builders the flag
            // is true for LiteralControl and false for every other control type.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39789,
                        46,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates the hidden field that carries the row's ResumeFile column to the browser. A
        /// fresh instance is built for every repeater item because __BuildControl__control70 calls
        /// this method each time it fills an item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control137() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 105 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 105 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Every row gets a field with this same ID. RepeaterItem is a naming container, so the
            // IDs do not clash, and FindControl on a single item returns that row's field.
            @__ctrl.ID = "hdnResumeDoc";
            
            #line default
            #line hidden
            
            #line 105 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // The handler must be attached before the item is data bound. This builder runs while
            // the Repeater fills the item, which comes before the item's DataBind call, so the
            // subscription is in place in time.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control137);
            
            #line default
            #line hidden
            // The flag is false here, matching the other non-literal controls such as the
            // Repeater, buttons and data source.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39835,
                        102,
                        false});
            return @__ctrl;
        }
        
        #line 105 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
        /// <summary>
        /// Runs once per repeater item during that item's DataBind and fills hdnResumeDoc from the
        /// current data item, so the value is rendered into the row and posted back with the form.
        /// </summary>
        public void __DataBinding__control137(object sender, System.EventArgs e) {

#line default
#line hidden
            System.Web.UI.WebControls.HiddenField target;
            System.Web.UI.WebControls.RepeaterItem Container;
            // sender is the HiddenField that raised DataBinding, the one built by
            // __BuildControl__control137. The cast would throw if this handler were attached to a
            // control of another type.
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            // BindingContainer must be a RepeaterItem or this cast throws InvalidCastException.
            // That holds because the field is placed in Repeater1's item template.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            
#line 105 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Eval reads ResumeFile from the page's current data item. It throws if it is called
            // outside a data-binding context or if the item has no such property. A null or DBNull
            // result converts to an empty string.
            target.Value = System.Convert.ToString(this.Eval("ResumeFile"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
        }

        
        #line 105 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"

        /// <summary>
        /// Whitespace literal placed between hdnResumeDoc and hdnRefBy in each row. Like the other
        /// separators, it is built per item and is not data bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control138() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 110 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39937,
                        46,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the per-row hdnRefBy field. __DataBinding__control139 fills its value from the
        /// RefBy column when the row binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control139() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 113 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 113 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Shares its ID with the same field in every other row. Page-level FindControl does
            // not search inside naming containers, so code that needs this value must look inside
            // the specific RepeaterItem.
            @__ctrl.ID = "hdnRefBy";
            
            #line default
            #line hidden
            
            #line 113 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Wires the row's DataBinding to __DataBinding__control139. The subscription is made
            // per instance, so each row's field reacts only to its own item's binding.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control139);
            
            #line default
            #line hidden
            // Passes the field to the trace hook after all properties and handlers are set, so the
            // object it receives is fully configured.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39983,
                        93,
                        false});
            return @__ctrl;
        }
        
        #line 113 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
        /// <summary>
        /// Copies RefBy into this row's hdnRefBy. Like the other per-row handlers, it relies on the
        /// Repeater having made the item's data item current, which is true only while that item is
        /// being bound.
        /// </summary>
        public void __DataBinding__control139(object sender, System.EventArgs e) {

#line default
#line hidden
            System.Web.UI.WebControls.HiddenField target;
            System.Web.UI.WebControls.RepeaterItem Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            
#line 113 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // A string RefBy passes through Convert.ToString unchanged, so CurrentCulture matters
            // here only if the column holds a culture-sensitive type such as a number or date.
            target.Value = System.Convert.ToString(this.Eval("RefBy"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
        }

        
        #line 113 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"

        /// <summary>
        /// Whitespace between hdnRefBy and hdnRefid in each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control140() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 118 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40076,
                        46,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the per-row hdnRefid field. __DataBinding__control141 binds it to the RefId
        /// column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control141() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 121 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 121 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // This ID is unique only within its RepeaterItem. Items get automatic IDs such as
            // ctl00 and ctl01, so the rendered names differ from row to row.
            @__ctrl.ID = "hdnRefid";
            
            #line default
            #line hidden
            
            #line 121 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control141);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40122,
                        93,
                        false});
            return @__ctrl;
        }
        
        #line 121 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
        /// <summary>
        /// Fills hdnRefid for the item being bound. It runs before Repeater1_ItemDataBound for the
        /// same row.
        /// </summary>
        public void __DataBinding__control141(object sender, System.EventArgs e) {

#line default
#line hidden
            System.Web.UI.WebControls.HiddenField target;
            System.Web.UI.WebControls.RepeaterItem Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            
#line 121 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Example: if RefId is the integer 1205, the field value becomes "1205". Integers are
            // formatted without group separators here, so the culture does not change them.
            target.Value = System.Convert.ToString(this.Eval("RefId"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
        }

        
        #line 121 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"

        /// <summary>
        /// Whitespace between hdnRefid and hdnCandidateId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control142() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 126 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40215,
                        46,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the per-row hdnCandidateId field, which __DataBinding__control143 fills from the
        /// CandidateID column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control143() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 129 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 129 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.ID = "hdnCandidateId";
            
            #line default
            #line hidden
            
            #line 129 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Without this subscription the field would render with an empty value, because
            // nothing else in the shown code assigns its Value.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control143);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40261,
                        105,
                        false});
            return @__ctrl;
        }
        
        #line 129 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
        /// <summary>
        /// Handler for hdnCandidateId. It reads the row's data item through this.Eval, not through
        /// Container, so the result depends on the binding context that is current at that moment.
        /// </summary>
        public void __DataBinding__control143(object sender, System.EventArgs e) {

#line default
#line hidden
            System.Web.UI.WebControls.HiddenField target;
            System.Web.UI.WebControls.RepeaterItem Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            
#line 129 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // A CandidateID column missing from the data item fails only at bind time, with an
            // exception, because Eval resolves the name at runtime rather than at compile time.
            target.Value = System.Convert.ToString(this.Eval("CandidateID"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
        }

        
        #line 129 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"

        /// <summary>
        /// Whitespace between hdnCandidateId and hdnExpYear.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control144() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 134 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40366,
                        46,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the per-row hidden field named hdnExpYear. Its value comes from the TotalExp
        /// column by way of __DataBinding__control145.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control145() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 137 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 137 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // The ID and the bound column have different names: hdnExpYear holds TotalExp. Code
            // that reads it must use this ID.
            @__ctrl.ID = "hdnExpYear";
            
            #line default
            #line hidden
            
            #line 137 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control145);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40412,
                        98,
                        false});
            return @__ctrl;
        }
        
        #line 137 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
        /// <summary>
        /// Copies TotalExp into hdnExpYear for the row being bound.
        /// </summary>
        public void __DataBinding__control145(object sender, System.EventArgs e) {

#line default
#line hidden
            System.Web.UI.WebControls.HiddenField target;
            System.Web.UI.WebControls.RepeaterItem Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            
#line 137 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // If TotalExp is a decimal 3.5, it becomes "3.5" under a culture that uses a point as
            // the decimal separator and "3,5" under one that uses a comma. Script that parses this
            // field therefore sees the server's current culture format.
            target.Value = System.Convert.ToString(this.Eval("TotalExp"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
        }

        
        #line 137 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"

        /// <summary>
        /// Whitespace between hdnExpYear and hdnCanPhoto.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control146() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 142 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40510,
                        46,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the per-row hdnCanPhoto field, which __DataBinding__control147 fills from the
        /// CanPhoto column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control147() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 145 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 145 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.ID = "hdnCanPhoto";
            
            #line default
            #line hidden
            
            #line 145 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Attaches the row's binding handler. Because a new field and a new subscription are
            // created for each item, no state is shared between rows.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control147);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40556,
                        99,
                        false});
            return @__ctrl;
        }
        
        #line 145 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
        /// <summary>
        /// Fills hdnCanPhoto for the current row from the data item.
        /// </summary>
        public void __DataBinding__control147(object sender, System.EventArgs e) {

#line default
#line hidden
            System.Web.UI.WebControls.HiddenField target;
            System.Web.UI.WebControls.RepeaterItem Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            
#line 145 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Whatever string the data item holds for CanPhoto becomes this row's posted value. A
            // null or DBNull column yields an empty field.
            target.Value = System.Convert.ToString(this.Eval("CanPhoto"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
        }

        
        #line 145 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"

        /// <summary>
        /// Whitespace between hdnCanPhoto and hdnCanlilink.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control148() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 150 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40655,
                        46,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the per-row hdnCanlilink field, which __DataBinding__control149 binds to the
        /// Canli_link column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control149() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 153 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 153 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Row-scoped ID. The field name and the column name are spelled differently, so keep
            // both as they stand when editing either side.
            @__ctrl.ID = "hdnCanlilink";
            
            #line default
            #line hidden
            
            #line 153 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control149);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40701,
                        102,
                        false});
            return @__ctrl;
        }
        
        #line 153 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
        /// <summary>
        /// Copies Canli_link into this row's hidden field during the item's DataBind.
        /// </summary>
        public void __DataBinding__control149(object sender, System.EventArgs e) {

#line default
#line hidden
            System.Web.UI.WebControls.HiddenField target;
            System.Web.UI.WebControls.RepeaterItem Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            
#line 153 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Eval looks up Canli_link on the current data item. A row without that value produces
            // an empty string, not an exception. Only a missing property or column throws.
            target.Value = System.Convert.ToString(this.Eval("Canli_link"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
        }

        
        #line 153 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"

        /// <summary>
        /// Whitespace between hdnCanlilink and hdnIsIJP.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control150() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 158 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40803,
                        46,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the per-row hdnIsIJP field, the last data-bound hidden field in the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control151() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 161 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 161 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.ID = "hdnIsIJP";
            
            #line default
            #line hidden
            
            #line 161 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Wires __DataBinding__control151, which fills the field from IsIJP.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control151);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40849,
                        93,
                        false});
            return @__ctrl;
        }
        
        #line 161 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
        /// <summary>
        /// Fills hdnIsIJP for the row being bound.
        /// </summary>
        public void __DataBinding__control151(object sender, System.EventArgs e) {

#line default
#line hidden
            System.Web.UI.WebControls.HiddenField target;
            System.Web.UI.WebControls.RepeaterItem Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            
#line 161 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // If IsIJP is a boolean, Convert.ToString yields "True" or "False". Any code comparing
            // this field must match that text and casing rather than 1 or 0.
            target.Value = System.Convert.ToString(this.Eval("IsIJP"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
        }

        
        #line 161 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"

        /// <summary>
        /// Ends the td and tr that this item's markup occupies, so each repeater item closes its
        /// own row. It is the last child that __BuildControl__control70 adds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control152() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n\r\n\r\n                                ");
            
            #line 168 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40942,
                        128,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Item template body. CompiledTemplateBuilder calls it with each new RepeaterItem as
        /// __ctrl, and it builds that row's controls and appends them to the item. The call order
        /// here is the render order, so moving a pair of calls moves those elements in the HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control70(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control71();
            // Children are added through IParserAccessor.AddParsedSubObject, the same path the
            // page parser uses, so literals and controls go into the item's control collection in
            // sequence.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The row checkbox is built fresh for each item and lives in that item's naming scope,
            // so its checked state posts back separately for each row.
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The row image comes from its own builder. Only the returned control is added here.
            System.Web.UI.HtmlControls.HtmlImage @__ctrl5;
            @__ctrl5 = this.__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl6);
            // This HtmlGenericControl and the later ones from __BuildControl__control112, 119 and
            // 126 are each built by their own method and added here as a single child.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Labels alternate with literals. Each label has its own builder, which keeps its
            // settings apart from the surrounding text.
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl14);
            // A HyperLink followed by a DataBoundLiteralControl. The DataBoundLiteralControl is a
            // literal whose text contains data-bound parts, so its content is set when the item
            // binds, not when it is built.
            System.Web.UI.WebControls.HyperLink @__ctrl15;
            @__ctrl15 = this.__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.DataBoundLiteralControl @__ctrl16;
            @__ctrl16 = this.__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Label @__ctrl17;
            @__ctrl17 = this.__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.Label @__ctrl19;
            @__ctrl19 = this.__BuildControl__control90();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.Label @__ctrl21;
            @__ctrl21 = this.__BuildControl__control92();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.__BuildControl__control93();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.Label @__ctrl23;
            @__ctrl23 = this.__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.__BuildControl__control95();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.Label @__ctrl25;
            @__ctrl25 = this.__BuildControl__control96();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.__BuildControl__control97();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.Label @__ctrl27;
            @__ctrl27 = this.__BuildControl__control98();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.__BuildControl__control99();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.HyperLink @__ctrl29;
            @__ctrl29 = this.__BuildControl__control100();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.__BuildControl__control101();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.Label @__ctrl31;
            @__ctrl31 = this.__BuildControl__control102();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.__BuildControl__control103();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.Label @__ctrl33;
            @__ctrl33 = this.__BuildControl__control104();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.__BuildControl__control105();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.Label @__ctrl35;
            @__ctrl35 = this.__BuildControl__control106();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.__BuildControl__control107();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.Label @__ctrl37;
            @__ctrl37 = this.__BuildControl__control108();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl38;
            @__ctrl38 = this.__BuildControl__control109();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.WebControls.Label @__ctrl39;
            @__ctrl39 = this.__BuildControl__control110();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.__BuildControl__control111();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl41;
            @__ctrl41 = this.__BuildControl__control112();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.__BuildControl__control118();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl43;
            @__ctrl43 = this.__BuildControl__control119();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.__BuildControl__control125();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl45;
            @__ctrl45 = this.__BuildControl__control126();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.__BuildControl__control134();
            @__parser.AddParsedSubObject(@__ctrl46);
            // From here the row ends with hidden fields: the one from control135, then the eight
            // built above (hdnResumeDoc, hdnRefBy, hdnRefid, hdnCandidateId, hdnExpYear,
            // hdnCanPhoto, hdnCanlilink, hdnIsIJP). Whitespace literals separate them.
            System.Web.UI.WebControls.HiddenField @__ctrl47;
            @__ctrl47 = this.__BuildControl__control135();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.__BuildControl__control136();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.HiddenField @__ctrl49;
            @__ctrl49 = this.__BuildControl__control137();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.__BuildControl__control138();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.HiddenField @__ctrl51;
            @__ctrl51 = this.__BuildControl__control139();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.__BuildControl__control140();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.WebControls.HiddenField @__ctrl53;
            @__ctrl53 = this.__BuildControl__control141();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.LiteralControl @__ctrl54;
            @__ctrl54 = this.__BuildControl__control142();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.WebControls.HiddenField @__ctrl55;
            @__ctrl55 = this.__BuildControl__control143();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.LiteralControl @__ctrl56;
            @__ctrl56 = this.__BuildControl__control144();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.WebControls.HiddenField @__ctrl57;
            @__ctrl57 = this.__BuildControl__control145();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.LiteralControl @__ctrl58;
            @__ctrl58 = this.__BuildControl__control146();
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.WebControls.HiddenField @__ctrl59;
            @__ctrl59 = this.__BuildControl__control147();
            @__parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.LiteralControl @__ctrl60;
            @__ctrl60 = this.__BuildControl__control148();
            @__parser.AddParsedSubObject(@__ctrl60);
            System.Web.UI.WebControls.HiddenField @__ctrl61;
            @__ctrl61 = this.__BuildControl__control149();
            @__parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.LiteralControl @__ctrl62;
            @__ctrl62 = this.__BuildControl__control150();
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.WebControls.HiddenField @__ctrl63;
            @__ctrl63 = this.__BuildControl__control151();
            @__parser.AddParsedSubObject(@__ctrl63);
            // The closing literal must stay last so that every hidden field renders inside the
            // row's cell before it closes.
            System.Web.UI.LiteralControl @__ctrl64;
            @__ctrl64 = this.__BuildControl__control152();
            @__parser.AddParsedSubObject(@__ctrl64);
        }

        /// <summary>
        /// Creates Repeater1, gives it its item template and ID, and subscribes
        /// Repeater1_ItemDataBound. On a postback without rebinding, the Repeater recreates its
        /// items from view state without calling DataBind, so the DataBinding handlers do not run
        /// and the hidden fields take their values from posted data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater __BuildControlRepeater1() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            
            #line 102 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Stored in the page member so the page's event code can reach the Repeater through a
            // field instead of searching for it.
            this.Repeater1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 103 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // CompiledTemplateBuilder wraps __BuildControl__control70 as a delegate. The Repeater
            // calls InstantiateIn once per item and passes that item as the container.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control70));
            
            #line default
            #line hidden
            
            #line 102 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // ID of the Repeater itself. It becomes part of each row's naming path, so renaming it
            // changes every posted field name inside the rows.
            @__ctrl.ID = "Repeater1";
            
            #line default
            #line hidden
            
            #line 102 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // ItemDataBound fires after each item's DataBind. By then the row's hidden fields
            // already hold their Eval values, so the handler can read them.
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.Repeater1_ItemDataBound);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28680,
                        12450,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Emits the closing table tag after Repeater1 inside the panel, so the repeater rows fall
        /// before it in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control153() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </table>\r\n                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        41130,
                        56,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds PnlRepeater, the panel that wraps the select-all checkbox, the Repeater and the
        /// surrounding table markup. Setting the panel's Visible to false hides all of these
        /// together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPnlRepeater() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 99 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Stored in the page member before the rest of the setup, so page code can toggle or
            // inspect the panel.
            this.PnlRepeater = @__ctrl;
            
            #line default
            #line hidden
            
            #line 99 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 99 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // ApplyStyleSheetSkin runs before the ID and the explicit settings. Anything assigned
            // afterwards overrides what the stylesheet theme's skin supplied.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 99 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.ID = "PnlRepeater";
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control68();
            // The panel's children go in through the same parser interface as the repeater rows,
            // in render order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            // chkAll is built once, in the panel and outside the Repeater, so unlike the per-row
            // checkboxes it has a single instance on the page.
            @__ctrl2 = this.__BuildControlchkAll();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Repeater @__ctrl4;
            // Repeater1 is added after the opening literals and chkAll and before the literal
            // holding the closing table tag. This order keeps its rows inside that table.
            @__ctrl4 = this.__BuildControlRepeater1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control153();
            @__parser.AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28122,
                        13076,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the list's cell and row, adds an 8px spacer row and opens the btnShow cell that
        /// will hold the two buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control154() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 8px\">\r\n                <td></td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"btnShow\">\r\n                    ");
            
            #line 176 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        41198,
                        204,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds btnSave, labelled Add to Shortlist, which posts back to btnSave_Click once the
        /// client-side check passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 177 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Page member used by server code to reach the Add button.
            this.btnSave = @__ctrl;
            
            #line default
            #line hidden
            
            #line 177 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 177 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Skin first, then Text and CssClass, so the explicit text and class take effect over
            // the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 177 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.ID = "btnSave";
            
            #line default
            #line hidden
            
            #line 177 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.Text = "Add to Shortlist";
            
            #line default
            #line hidden
            
            #line 177 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 177 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Client-side gate: the browser runs ValidateForm(), and if it returns false the click
            // is cancelled, so no postback and no btnSave_Click occur.
            @__ctrl.OnClientClick = "return ValidateForm();";
            
            #line default
            #line hidden
            
            #line 177 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // btnSave_Click runs in the postback-event phase, after change events such as
            // hdnVacancyId_ValueChanged have been raised for the same request.
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        41402,
                        172,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the two buttons inside the btnShow cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control155() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            
            #line 182 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        41574,
                        22,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds btnRemove, labelled Remove from Shortlist. It is set up the same way as btnSave
        /// but with its own text and handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemove() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 183 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            this.btnRemove = @__ctrl;
            
            #line default
            #line hidden
            
            #line 183 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 183 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 183 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.ID = "btnRemove";
            
            #line default
            #line hidden
            
            #line 183 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.Text = "Remove from Shortlist";
            
            #line default
            #line hidden
            
            #line 183 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 183 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Uses the same ValidateForm() gate as btnSave, so both buttons are blocked on the
            // client under the same conditions.
            @__ctrl.OnClientClick = "return ValidateForm();";
            
            #line default
            #line hidden
            
            #line 183 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // btnRemove_Click receives the postback. The row checkboxes and hidden fields it might
            // read have by then been restored from posted data.
            @__ctrl.Click += new System.EventHandler(this.btnRemove_Click);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        41596,
                        181,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the button cell, adds a 20px spacer row and opens the cell that holds the
        /// page-level hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control156() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 20px\" class=\"\">\r\n                <td></td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            
            #line 188 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        41777,
                        198,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds txtHFld, a page-level hidden field with no binding or handler set here. Its value
        /// round-trips through the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 189 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Page member through which server code reads or sets this field's value.
            this.txtHFld = @__ctrl;
            
            #line default
            #line hidden
            
            #line 189 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 189 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.ID = "txtHFld";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        41975,
                        47,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between txtHFld and hdnVacancyId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control157() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            
            #line 192 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        42022,
                        22,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds hdnVacancyId and wires its change event to hdnVacancyId_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnVacancyId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 193 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            this.hdnVacancyId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 193 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 193 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.ID = "hdnVacancyId";
            
            #line default
            #line hidden
            
            #line 193 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // ValueChanged is raised on postback only when the posted value differs from the value
            // the field held when the page was last rendered. An unchanged value raises nothing.
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnVacancyId_ValueChanged);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        42044,
                        95,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between hdnVacancyId and SqlDataSource1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control158() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            
            #line 195 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        42139,
                        22,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates SqlDataSource1. Only its ID and TemplateControl are assigned in this builder. A
        /// SqlDataSource renders no HTML, so its position among the literals does not affect the
        /// layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line 196 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Page member through which server code reaches the data source.
            this.SqlDataSource1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 195 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 196 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.ID = "SqlDataSource1";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        42161,
                        74,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between SqlDataSource1 and DesigList.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control159() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            
            #line 197 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        42235,
                        22,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds DesigList, a page-level hidden field with only its ID set. Its value comes from
        /// posted data or from code that assigns Value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlDesigList() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 198 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Page member for DesigList, the shared handle that page code uses to read it.
            this.DesigList = @__ctrl;
            
            #line default
            #line hidden
            
            #line 200 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 200 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.ID = "DesigList";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        42257,
                        49,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between DesigList and VacancyCodeList.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control160() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            
            #line 201 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        42306,
                        22,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds VacancyCodeList, another page-level hidden field like DesigList, with no binding
        /// or change handler attached here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlVacancyCodeList() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 203 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            // Page member for VacancyCodeList, so server code can read the value posted for it.
            this.VacancyCodeList = @__ctrl;
            
            #line default
            #line hidden
            
            #line 203 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 203 "..\..\Recruitment\Recruitment_Transaction\sortlistedcan.aspx"
            @__ctrl.ID = "VacancyCodeList";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        42328,
                        55,
                        false});
            return @__ctrl;
        }
    }
}
