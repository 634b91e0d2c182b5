/*
 * Assembles the controls for several template columns of a data control on an administration page.
 * Each TemplateField builder attaches a header template and a bindable item template, and their
 * build methods create labels, drop-down lists, a text box and whitespace literals, adding them to
 * the container in display order. DataBinding handlers on the item labels and the text box copy
 * one field of the current data item (empcalendar, markwebatten, sysusername, LocId,
 * AssignAutoShift) into their Text through Eval. Matching extractor methods read those texts back
 * into ordered dictionaries keyed by the same field names for two-way binding. Header drop-downs
 * carry onchange client calls plus either fixed Yes/No items or a SqlDataSource binding.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Globalization;
namespace ASP {
    public partial class adm_mngemailpass_aspx : global::ADM_MngEmailPass, System.Web.IHttpHandler {

        /// <summary>
        /// Creates the label that shows a row's empcalendar value inside the Calendar column's item
        /// template. The DebuggerNonUserCode attribute makes the debugger step over this method.
        /// Building the label only configures it; its Text stays empty until the DataBinding event
        /// fires.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control167() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // A second local refers to the same instance, so every setting made through it lands
            // on the object that is returned at the end.
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            
            #line 90 "..\..\ADM_MngEmailPass.aspx"
            // Sets this page as the label's TemplateControl, the template that owns it, before any
            // other property is assigned.
            @__ctrl1.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 90 "..\..\ADM_MngEmailPass.aspx"
            // Applies the page's StyleSheetTheme skin at this point, so properties assigned
            // explicitly after the call override values that came from the skin.
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 90 "..\..\ADM_MngEmailPass.aspx"
            // __ExtractValues__control165 passes this ID to FindControl. If the ID is renamed here
            // and not there, the lookup returns null and the extracted dictionary stays empty.
            @__ctrl1.ID = "lblEmpCalendar";
            
            #line default
            #line hidden
            // Subscribes the binding handler. The label gets text only when DataBind reaches it
            // while a data item is on the page's binding stack.
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control167);
            // The array holds the control, a null and fixed values that are passed to
            // __PageInspector_SetTraceData unchanged. Across this class, literal controls pass
            // true as the last element and server controls pass false.
            object[] i = {
                    @__ctrl, null, 56570, 91, false};
            __PageInspector_SetTraceData(i);
            // Returns the configured label. __BuildControl__control165 adds it as the second child
            // of each row's container.
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs each time a Calendar item-template label is data-bound. It reads the empcalendar
        /// field of the current data item through Eval and converts it with the request's current
        /// culture. For example, a numeric 1234.5 becomes "1234.5" under en-US and "1234,5" under
        /// de-DE.
        /// </summary>
        public void __DataBinding__control167(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            // This cast requires the label's binding container to implement IDataItemContainer.
            // Any other container type makes the cast throw InvalidCastException before the text
            // is set.
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Page.GetDataItem returns the item at the top of the binding stack and throws when no
            // binding is in progress. When that item is null, the assignment is skipped and the
            // label keeps whatever Text it had.
            if (this.Page.GetDataItem() != null) {
                
                #line 90 "..\..\ADM_MngEmailPass.aspx"
                // Convert.ToString yields an empty string for null or DBNull, so a missing
                // calendar value shows as blank rather than raising an error.
                target.Text = System.Convert.ToString(this.Eval("empcalendar") ,System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// Creates a literal that holds a line break plus indentation, placed between the calendar
        /// label and the calendar drop-down. It affects only the layout of the emitted HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control168() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            
            #line 91 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            // Literal children report true as the last array element, unlike the label and
            // drop-down built alongside them.
            object[] i = {
                    @__ctrl, null, 56661, 82, true};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the per-row calendar drop-down. It has no static items; its options come from
        /// the data source control with ID SqlDataSource2 when the list binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control169() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            System.Web.UI.WebControls.DropDownList @__ctrl1 = @__ctrl;
            
            #line 92 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 92 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 92 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ID = "cboEmpCalendar";
            
            #line default
            #line hidden
            
            #line 92 "..\..\ADM_MngEmailPass.aspx"
            // The data source is found by ID when the list binds. If no control with that ID can
            // be reached from this list's naming containers, binding throws instead of leaving the
            // list empty.
            @__ctrl1.DataSourceID = "SqlDataSource2";
            
            #line default
            #line hidden
            
            #line 92 "..\..\ADM_MngEmailPass.aspx"
            // Text and value use the same column, so a row whose empcalendar is "Default" both
            // displays and posts back "Default".
            @__ctrl1.DataTextField = "empcalendar";
            
            #line default
            #line hidden
            
            #line 92 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.DataValueField = "empcalendar";
            
            #line default
            #line hidden
            object[] i = {
                    @__ctrl, null, 56743, 326, false};
            __PageInspector_SetTraceData(i);
            // Returns the list to __BuildControl__control165, which adds it as the fourth child,
            // after the label and a spacer literal.
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal that closes the Calendar item template's content. Its
        /// indentation is one level shallower than the inner spacers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control170() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            
            #line 97 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            object[] i = {
                    @__ctrl, null, 57069, 78, true};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds one instance of the Calendar column's item template. The bindable template calls
        /// it each time a row is created, so every row gets its own label and drop-down. Children
        /// are added in the order literal, label, literal, drop-down, literal, and that order is
        /// the render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control165(System.Web.UI.Control __ctrl) {
            // Casting to IParserAccessor lets the children be added through AddParsedSubObject,
            // the same path parsed markup content takes into a control.
            System.Web.UI.IParserAccessor @__ctrl1 = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            // __BuildControl__control166 supplies the first child, which is typed here as a
            // LiteralControl.
            @__ctrl2 = this.__BuildControl__control166();
            @__ctrl1.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControl__control167();
            @__ctrl1.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control168();
            @__ctrl1.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.DropDownList @__ctrl5;
            // The drop-down is added after the label, so in the HTML the bound calendar text
            // appears before the list of choices.
            @__ctrl5 = this.__BuildControl__control169();
            @__ctrl1.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control170();
            @__ctrl1.AddParsedSubObject(@__ctrl6);
        }
        
        /// <summary>
        /// Collects one row's calendar value for two-way binding. It looks up lblEmpCalendar inside
        /// the given container and stores the label's Text under the key empcalendar. The selection
        /// in cboEmpCalendar is not part of the dictionary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control165(System.Web.UI.Control __container) {
            System.Collections.Specialized.IOrderedDictionary @__dictionary = new System.Collections.Specialized.OrderedDictionary();
            // FindControl searches by ID within the container passed in. A control with that ID
            // but a different type would make the explicit cast throw.
            System.Web.UI.WebControls.Label @__control = ((System.Web.UI.WebControls.Label)(__container.FindControl("lblEmpCalendar")));
            // When the lookup finds nothing, the key is never added and an empty dictionary is
            // returned, rather than a dictionary holding a null value.
            if ((@__control != null)) {
                @__dictionary["empcalendar"] = @__control.Text;
            }
            return @__dictionary;
        }
        
        /// <summary>
        /// Builds the Calendar column. Its header comes from __BuildControl__control161, and its
        /// rows pair __BuildControl__control165 with __ExtractValues__control165, so the owning
        /// data control can both create row controls and read their values back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control160() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.WebControls.TemplateField @__ctrl1 = @__ctrl;
            
            #line 88 "..\..\ADM_MngEmailPass.aspx"
            // A plain CompiledTemplateBuilder only creates controls. The header has no extractor
            // because no values are read back from it.
            @__ctrl1.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control161));

            #line default
            #line hidden
            
            #line 90 "..\..\ADM_MngEmailPass.aspx"
            // CompiledBindableTemplateBuilder calls the build delegate on every instantiation and
            // the extract delegate whenever the owning data control asks for the row's values.
            @__ctrl1.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control165), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control165));

            #line default
            #line hidden
            
            #line 88 "..\..\ADM_MngEmailPass.aspx"
            // HeaderText is set even though a header template exists. A TemplateField builds its
            // header cell from the template when one is present.
            @__ctrl1.HeaderText = "Calendar";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening indentation literal for the web attendance header template, added first by
        /// __BuildControl__control172.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control173() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            
            #line 105 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            object[] i = {
                    @__ctrl, null, 57471, 82, true};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the header caption "Mark Atten Punch On Login" between line breaks and
        /// indentation. Because this column has a header template, this caption, rather than the
        /// HeaderText "Mark Web Atten", is what the header cell shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control174() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                Mark Atten Punch On Login\r\n                                                                                ");
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            
            #line 106 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            object[] i = {
                    @__ctrl, null, 57575, 189, true};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Yes option for the header drop-down. Choosing it posts the value 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control177() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.WebControls.ListItem @__ctrl1 = @__ctrl;
            
            #line 113 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.Text = "Yes";
            
            #line default
            #line hidden
            
            #line 113 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.Value = "1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the No option, which posts the value 0 when chosen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control178() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.WebControls.ListItem @__ctrl1 = @__ctrl;
            
            #line 114 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.Text = "No";
            
            #line default
            #line hidden
            
            #line 114 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.Value = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds Yes before No, so Yes sits at index 0. Because a DropDownList always renders one
        /// option as selected, Yes is the one shown when nothing else has been selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control176(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control177();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control178();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the header drop-down of the web attendance column. Its options are the fixed
        /// Yes/No items and are not data-bound. Changing it in the browser calls the client-side
        /// function SelectAllWebAtten().
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control175() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            System.Web.UI.WebControls.DropDownList @__ctrl1 = @__ctrl;
            
            #line 103 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 103 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 103 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ID = "cboWebAttenAll";
            
            #line default
            #line hidden
            
            #line 103 "..\..\ADM_MngEmailPass.aspx"
            // CssClass is rendered as the HTML class attribute, which gives client-side code and
            // styles a stable hook, since the rendered id attribute depends on the naming
            // container.
            @__ctrl1.CssClass = "clsWebAttenAll";
            
            #line default
            #line hidden
            
            #line 103 "..\..\ADM_MngEmailPass.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("onchange", "SelectAllWebAtten();");
            
            #line default
            #line hidden
            // Fills Items with Yes then No through __BuildControl__control176. Since no
            // DataSourceID is set, these two items make up the whole list.
            this.__BuildControl__control176(@__ctrl1.Items);
            object[] i = {
                    @__ctrl, null, 57764, 802, false};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing indentation literal of the web attendance header template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control179() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            
            #line 116 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            object[] i = {
                    @__ctrl, null, 58566, 78, true};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the web attendance header: an indentation literal, the caption literal, the
        /// select-all drop-down and a closing literal, added in that order. The header template is
        /// instantiated for the header row, not for each data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control172(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__ctrl1 = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control173();
            @__ctrl1.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control174();
            @__ctrl1.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            // The select-all list follows the caption, so it renders beneath or beside the caption
            // text, depending on the surrounding HTML.
            @__ctrl4 = this.__BuildControl__control175();
            @__ctrl1.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control179();
            @__ctrl1.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Opening indentation literal of the web attendance item template, the first child added
        /// by __BuildControl__control180.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control181() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            
            #line 120 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            object[] i = {
                    @__ctrl, null, 58753, 82, true};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label that shows a row's markwebatten value. __ExtractValues__control180
        /// finds it by the ID lblWebAtten.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control182() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            
            #line 121 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 121 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 121 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ID = "lblWebAtten";
            
            #line default
            #line hidden
            // Hooks the binding handler that fills the label from markwebatten. Without this
            // subscription the label would render empty in every row.
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control182);
            object[] i = {
                    @__ctrl, null, 58835, 89, false};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the web attendance label from the markwebatten field under the current culture. A
        /// numeric 1 shows as "1", and a Boolean true would show as "True".
        /// </summary>
        public void __DataBinding__control182(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Same guard as the Calendar label: the field is read only when the top binding item
            // is not null.
            if (this.Page.GetDataItem() != null) {
                
                #line 121 "..\..\ADM_MngEmailPass.aspx"
                target.Text = System.Convert.ToString(this.Eval("markwebatten") ,System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// Spacer literal between the web attendance label and the per-row drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control183() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            
            #line 122 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            object[] i = {
                    @__ctrl, null, 58924, 82, true};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Yes option for the per-row web attendance list, posting 1. This matches the value of the
        /// header list's Yes option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control186() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.WebControls.ListItem @__ctrl1 = @__ctrl;
            
            #line 127 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.Text = "Yes";
            
            #line default
            #line hidden
            
            #line 127 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.Value = "1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// No option for the per-row list, posting 0, the same value as the header list's No
        /// option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control187() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.WebControls.ListItem @__ctrl1 = @__ctrl;
            
            #line 128 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.Text = "No";
            
            #line default
            #line hidden
            
            #line 128 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.Value = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same Yes-then-No order as the header list, so both lists share index positions
        /// and values: index 0 holds value 1, and index 1 holds value 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control185(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control186();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control187();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the per-row web attendance drop-down with fixed Yes/No items. Unlike the header
        /// list, it has no CssClass and no onchange attribute. The binding handler of this column
        /// fills only lblWebAtten, not this list's selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control184() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            System.Web.UI.WebControls.DropDownList @__ctrl1 = @__ctrl;
            
            #line 125 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 125 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 125 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ID = "cboWebAtten";
            
            #line default
            #line hidden
            this.__BuildControl__control185(@__ctrl1.Items);
            object[] i = {
                    @__ctrl, null, 59006, 422, false};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing indentation literal of the web attendance item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control188() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            
            #line 132 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            object[] i = {
                    @__ctrl, null, 59428, 78, true};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds one row's web attendance cell in render order: literal, label, literal,
        /// drop-down, literal. It is called once per row through the bindable template set in
        /// __BuildControl__control171.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control180(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__ctrl1 = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control181();
            @__ctrl1.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControl__control182();
            @__ctrl1.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control183();
            @__ctrl1.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.DropDownList @__ctrl5;
            @__ctrl5 = this.__BuildControl__control184();
            @__ctrl1.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control188();
            @__ctrl1.AddParsedSubObject(@__ctrl6);
        }
        
        /// <summary>
        /// Reads the web attendance value of a row by finding lblWebAtten in the container and
        /// storing its Text under markwebatten. If the label is absent, the dictionary comes back
        /// empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control180(System.Web.UI.Control __container) {
            System.Collections.Specialized.IOrderedDictionary @__dictionary = new System.Collections.Specialized.OrderedDictionary();
            System.Web.UI.WebControls.Label @__control = ((System.Web.UI.WebControls.Label)(__container.FindControl("lblWebAtten")));
            if ((@__control != null)) {
                @__dictionary["markwebatten"] = @__control.Text;
            }
            return @__dictionary;
        }
        
        /// <summary>
        /// Receives the field's ControlStyle and sets its Width to 100 pixels. Unit.Pixel(100)
        /// renders as 100px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control189(System.Web.UI.WebControls.Style @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
        }
        
        /// <summary>
        /// Builds the Mark Web Atten column from a header template (__BuildControl__control172), a
        /// bindable item template with its extractor, and a ControlStyle width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control171() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.WebControls.TemplateField @__ctrl1 = @__ctrl;
            
            #line 103 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control172));

            #line default
            #line hidden
            
            #line 121 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control180), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control180));

            #line default
            #line hidden
            
            #line 103 "..\..\ADM_MngEmailPass.aspx"
            // Kept as the field's HeaderText, while the visible header content comes from the
            // header template's caption literal.
            @__ctrl1.HeaderText = "Mark Web Atten";
            
            #line default
            #line hidden
            
            #line 103 "..\..\ADM_MngEmailPass.aspx"
            // ControlStyle is a Style object owned by the field. The helper changes that object in
            // place, so its width setting stays on this field.
            this.__BuildControl__control189(@__ctrl1.ControlStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening indentation literal of the System User Name item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control192() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            
            #line 136 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            object[] i = {
                    @__ctrl, null, 59938, 82, true};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the editable text box for a row's system user name, 100 pixels wide. MaxLength
        /// 60 is rendered as the maxlength attribute, so the limit is applied in the browser, not
        /// checked on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control193() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            System.Web.UI.WebControls.TextBox @__ctrl1 = @__ctrl;
            
            #line 137 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 137 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 137 "..\..\ADM_MngEmailPass.aspx"
            // __ExtractValues__control191 looks up the text box by the ID txtSysUserName, so this
            // ID and that lookup must stay in step.
            @__ctrl1.ID = "txtSysUserName";
            
            #line default
            #line hidden
            
            #line 137 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            
            #line default
            #line hidden
            
            #line 137 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.MaxLength = 60;
            
            #line default
            #line hidden
            // Hooks the handler that preloads the text box from sysusername when the row binds.
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control193);
            object[] i = {
                    @__ctrl, null, 60020, 124, false};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the text box with the row's sysusername. Because a text box posts its text back, a
        /// user's edit is what __ExtractValues__control191 reads later. If the row is bound again
        /// before extraction, the stored value replaces the edit.
        /// </summary>
        public void __DataBinding__control193(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.IDataItemContainer container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Skips the assignment when the current data item is null, leaving the box's existing
            // text, including any posted edit, unchanged.
            if (this.Page.GetDataItem() != null) {
                
                #line 137 "..\..\ADM_MngEmailPass.aspx"
                target.Text = System.Convert.ToString(this.Eval("sysusername") ,System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// Closing indentation literal of the System User Name item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control194() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            
            #line 138 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            object[] i = {
                    @__ctrl, null, 60144, 78, true};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds one row's System User Name cell: literal, text box, literal, called once per row
        /// through the bindable template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control191(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__ctrl1 = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control192();
            @__ctrl1.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.__BuildControl__control193();
            @__ctrl1.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control194();
            @__ctrl1.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Collects the user name for two-way binding by reading txtSysUserName's Text into the key
        /// sysusername. An edited value such as "jsmith2" is returned as typed, with no trimming or
        /// checking here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control191(System.Web.UI.Control __container) {
            System.Collections.Specialized.IOrderedDictionary @__dictionary = new System.Collections.Specialized.OrderedDictionary();
            System.Web.UI.WebControls.TextBox @__control = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("txtSysUserName")));
            if ((@__control != null)) {
                @__dictionary["sysusername"] = @__control.Text;
            }
            return @__dictionary;
        }
        
        /// <summary>
        /// Builds the System User Name column. It has no header template, so the header cell shows
        /// the HeaderText string directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control190() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.WebControls.TemplateField @__ctrl1 = @__ctrl;
            
            #line 137 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control191), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control191));

            #line default
            #line hidden
            
            #line 137 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.HeaderText = "System User Name";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Header caption "Language" followed by an empty span carrying a data-newfeature attribute
        /// with value mngEmailPassLang. The markup is emitted verbatim.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control197() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                Language <span data-newfeature='mngEmailPassLang'></span>\r\n                                                                                ");
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            
            #line 152 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            object[] i = {
                    @__ctrl, null, 60540, 221, true};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the header drop-down of the Language column. It is filled from the data source
        /// control with ID SqlDataSource3, showing LocalName and posting LocId. For example, a row
        /// with LocId 2 and LocalName "Français" shows Français and posts 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control198() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            System.Web.UI.WebControls.DropDownList @__ctrl1 = @__ctrl;
            
            #line 153 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 153 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 153 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ID = "cboLanguageAll";
            
            #line default
            #line hidden
            
            #line 153 "..\..\ADM_MngEmailPass.aspx"
            // Text and value come from different columns, so what the user sees (LocalName)
            // differs from what is posted (LocId).
            @__ctrl1.DataTextField = "LocalName";
            
            #line default
            #line hidden
            
            #line 153 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.DataValueField = "LocId";
            
            #line default
            #line hidden
            
            #line 153 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.DataSourceID = "SqlDataSource3";
            
            #line default
            #line hidden
            
            #line 153 "..\..\ADM_MngEmailPass.aspx"
            // Rendered as the class attribute clsLanguageAll. Changing the list in the browser
            // also calls the client function SelectAllLanguage().
            @__ctrl1.CssClass = "clsLanguageAll";
            
            #line default
            #line hidden
            
            #line 153 "..\..\ADM_MngEmailPass.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("onchange", "SelectAllLanguage();");
            
            #line default
            #line hidden
            object[] i = {
                    @__ctrl, null, 60761, 461, false};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing indentation literal of the Language header template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control199() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            
            #line 159 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            object[] i = {
                    @__ctrl, null, 61222, 78, true};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Language header: caption literal, the data-bound select-all list, closing
        /// literal, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control196(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__ctrl1 = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control197();
            @__ctrl1.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.DropDownList @__ctrl3;
            @__ctrl3 = this.__BuildControl__control198();
            @__ctrl1.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control199();
            @__ctrl1.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Opening indentation literal of the Language item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control201() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            
            #line 163 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            object[] i = {
                    @__ctrl, null, 61409, 82, true};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label that shows a row's LocId. This column passes no extractor, so nothing
        /// reads this label back by its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control202() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            
            #line 164 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 164 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 164 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ID = "lblLanguage";
            
            #line default
            #line hidden
            // Hooks the handler that writes LocId into the label during binding.
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control202);
            object[] i = {
                    @__ctrl, null, 61491, 82, false};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's LocId into the label. Unlike the other handlers here, it runs Eval
        /// without checking GetDataItem first, so binding this label requires a non-null current
        /// item that exposes LocId, or Eval throws.
        /// </summary>
        public void __DataBinding__control202(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            
            #line 164 "..\..\ADM_MngEmailPass.aspx"
            // Shows the numeric locale id rather than its name. For example, LocId 3 renders as
            // "3" even though the drop-downs show LocalName.
            target.Text = System.Convert.ToString(this.Eval("LocId") ,System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Spacer literal between the LocId label and the per-row language drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control203() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            
            #line 165 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            object[] i = {
                    @__ctrl, null, 61573, 82, true};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row language drop-down bound to the same SqlDataSource3 and the same text/value
        /// fields as the header list, so both offer identical options.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control204() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            System.Web.UI.WebControls.DropDownList @__ctrl1 = @__ctrl;
            
            #line 166 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 166 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 166 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ID = "cboLanguage";
            
            #line default
            #line hidden
            
            #line 166 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.DataTextField = "LocalName";
            
            #line default
            #line hidden
            
            #line 166 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.DataValueField = "LocId";
            
            #line default
            #line hidden
            
            #line 166 "..\..\ADM_MngEmailPass.aspx"
            // Each row's list binds to SqlDataSource3 separately when it is data-bound.
            @__ctrl1.DataSourceID = "SqlDataSource3";
            
            #line default
            #line hidden
            object[] i = {
                    @__ctrl, null, 61655, 315, false};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing indentation literal of the Language item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control205() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            
            #line 172 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            object[] i = {
                    @__ctrl, null, 61970, 78, true};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds one row's Language cell in render order: literal, label, literal, drop-down,
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control200(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__ctrl1 = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control201();
            @__ctrl1.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControl__control202();
            @__ctrl1.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control203();
            @__ctrl1.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.DropDownList @__ctrl5;
            @__ctrl5 = this.__BuildControl__control204();
            @__ctrl1.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control205();
            @__ctrl1.AddParsedSubObject(@__ctrl6);
        }
        
        /// <summary>
        /// Builds the Language column from the header template __BuildControl__control196 and the
        /// item template __BuildControl__control200.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control195() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.WebControls.TemplateField @__ctrl1 = @__ctrl;
            
            #line 151 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control196));

            #line default
            #line hidden
            
            #line 163 "..\..\ADM_MngEmailPass.aspx"
            // The extractor argument is null, so when the owning data control collects a row's
            // values, this column contributes nothing: neither the LocId label nor the language
            // selection.
            @__ctrl1.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control200), null);

            #line default
            #line hidden
            
            #line 151 "..\..\ADM_MngEmailPass.aspx"
            // HeaderText stays on the field, while the visible header comes from the template,
            // which includes the span after the word Language.
            @__ctrl1.HeaderText = "Language";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Header caption "Assign Auto Shift", wrapped in line breaks and indentation, that opens
        /// the auto-shift header template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control208() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                Assign Auto Shift\r\n                                                                                ");
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            
            #line 186 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            object[] i = {
                    @__ctrl, null, 62519, 181, true};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Yes option for the auto-shift select-all list, posting 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control211() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.WebControls.ListItem @__ctrl1 = @__ctrl;
            
            #line 193 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.Text = "Yes";
            
            #line default
            #line hidden
            
            #line 193 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.Value = "1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// No option for the auto-shift select-all list, posting 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control212() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.WebControls.ListItem @__ctrl1 = @__ctrl;
            
            #line 194 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.Text = "No";
            
            #line default
            #line hidden
            
            #line 194 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.Value = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds Yes then No, so Yes (value 1) is the default selected option of the auto-shift
        /// header list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control210(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control211();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control212();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the auto-shift header drop-down with fixed Yes/No items. Changing it in the
        /// browser calls the client-side function SelectAllAssignAutoShift().
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control209() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            System.Web.UI.WebControls.DropDownList @__ctrl1 = @__ctrl;
            
            #line 191 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 191 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 191 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ID = "ddlAssignAutoShiftAll";
            
            #line default
            #line hidden
            
            #line 191 "..\..\ADM_MngEmailPass.aspx"
            // Rendered as the class attribute clsAssignAutoShiftAll on the select element.
            @__ctrl1.CssClass = "clsAssignAutoShiftAll";
            
            #line default
            #line hidden
            
            #line 191 "..\..\ADM_MngEmailPass.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("onchange", "SelectAllAssignAutoShift();");
            
            #line default
            #line hidden
            // Fills the list through __BuildControl__control210. No DataSourceID is set, so only
            // Yes and No appear.
            this.__BuildControl__control210(@__ctrl1.Items);
            object[] i = {
                    @__ctrl, null, 62700, 589, false};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing indentation literal of the auto-shift header template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control213() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            
            #line 200 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            object[] i = {
                    @__ctrl, null, 63289, 78, true};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the auto-shift header: caption literal, select-all drop-down, closing literal,
        /// added in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control207(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__ctrl1 = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control208();
            @__ctrl1.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.DropDownList @__ctrl3;
            @__ctrl3 = this.__BuildControl__control209();
            @__ctrl1.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control213();
            @__ctrl1.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Opening indentation literal for the auto-shift item content, placed before the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control215() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            
            #line 204 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            object[] i = {
                    @__ctrl, null, 63476, 82, true};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label that shows a row's AssignAutoShift value. Its ID is written in lower
        /// case as lblassignautoshift.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control216() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            
            #line 205 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 205 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 205 "..\..\ADM_MngEmailPass.aspx"
            @__ctrl1.ID = "lblassignautoshift";
            
            #line default
            #line hidden
            // Hooks the handler that fills this label from the AssignAutoShift field when the row
            // binds.
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control216);
            object[] i = {
                    @__ctrl, null, 63558, 99, false};
            __PageInspector_SetTraceData(i);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the auto-shift label from the AssignAutoShift field of the current data item,
        /// using the current culture. For example, a stored 0 shows "0", and null or DBNull shows
        /// an empty string.
        /// </summary>
        public void __DataBinding__control216(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Same null guard as the other labels: with a null current item, the label is left
            // unchanged.
            if (this.Page.GetDataItem() != null) {
                
                #line 205 "..\..\ADM_MngEmailPass.aspx"
                target.Text = System.Convert.ToString(this.Eval("AssignAutoShift") ,System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
            }
        }
    }
}
