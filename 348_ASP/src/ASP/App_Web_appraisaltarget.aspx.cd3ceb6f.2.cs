/*
 * Builds one section of the appraisal-target page: a View named ListView1 holding panels, message
 * labels, a nested MultiView, the GridView1 table of targets, the SqlDataSource1 that feeds it and
 * the HTML text between them. It also builds the error label, two message labels and the wrapper
 * HTML that follow ListView1. Most builders create one control, store it in the page field of the
 * same name where one exists, apply the page's stylesheet skin before setting explicit properties,
 * and pass the control to __PageInspector_SetTraceData before returning it. Parent builders call
 * child builders in markup order and add each result through IParserAccessor.AddParsedSubObject,
 * so call order fixes render order. Grid rows come later from template methods, which per row
 * create a checkbox and three hidden labels bound to TargetTransNo, PeriodId and emp_code.
 */
using Microsoft.VisualBasic;
using SpineCommon;
using SynoDor;
using SpineUserSetup;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
namespace ASP {
    using System;
    
    
    public partial class pms_appraisaltarget_aspx : global::PMS_AppraisalTarget, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the lblMsg10 message label for ListView1. FromArgb(0, 102, 153) is the RGB
        /// colour #006699, the same value given to lblMsg30, lblMsg1 and lblMsg3, so changing one
        /// message colour means changing all four to keep them alike. DebuggerNonUserCode makes the
        /// debugger treat the method as non-user code and step over it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsg10() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 1 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            // The field is assigned before any property is set, so the page field and the instance
            // that ListView1 adds are the same object from the start.
            this.lblMsg10 = __ctrl;
            
            #line 1 "appraisal target.aspx"
            // Skins from a stylesheet theme must be applied before the explicit assignments below,
            // because later assignments win; moving this call after ForeColor would let a skin
            // replace the colour.
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            // The ID is the name FindControl matches and the basis of the rendered client ID, so
            // it must stay unique within its naming container.
            __ctrl.ID = "lblMsg10";
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            // Pairs the control with fixed values for __PageInspector_SetTraceData. Throughout
            // this file literal text controls pass true as the last element and server controls
            // pass false.
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                43965,
                72,
                false};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Line break and indentation rendered between lblMsg10 and lblMsg30. The text is written
        /// out exactly as given and only shapes the page's HTML whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control77() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                44037,
                62,
                true};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Same shape as the lblMsg10 builder, for the lblMsg30 label. ListView1 adds it after
        /// lblMsg10 with a whitespace literal between them, and it uses the same #006699 text
        /// colour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsg30() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 1 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            // Stored before configuration so page code can set or read the label's text through
            // the lblMsg30 field.
            this.lblMsg30 = __ctrl;
            
            #line 1 "appraisal target.aspx"
            // Applied before the ID and colour so those explicit values override anything the skin
            // sets.
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            __ctrl.ID = "lblMsg30";
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                44099,
                72,
                false};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace that follows lblMsg30 and comes before the HTML that opens the grid's
        /// container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control78() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                44171,
                62,
                true};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Opens the HTML around GridView1: it closes the current cell and row, then opens a new
        /// row, a padTop10 cell and three nested div containers. These tags stay open until
        /// __BuildControl__control111 closes the divs and the row, so the two literals must stay on
        /// either side of the grid in ListView1 or the page's HTML nesting breaks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control79() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td class=""padTop10"">
                                                            <div class=""container-table100"">
                                                                <div class=""wrap-table100"">
                                                                    <div class=""table100 ver1 m-b-110"">
                                                                        ");
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                44341,
                625,
                true};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Indentation placed before chkItem in each item cell of the checkbox column. Like every
        /// control in the item template, it is built once per data row when the grid creates that
        /// row, not once for the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control83() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 59 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                        ");
            
            #line default
            #line hidden
            #line 59 "appraisal target.aspx"
            // Controls built inside a template are created per row rather than parsed as direct
            // children of the page, so the page is set as their TemplateControl explicitly.
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                46111,
                90,
                true};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates a chkItem checkbox for one grid row. Every row gets its own instance with the
        /// same ID; each GridViewRow is a naming container, so rendered names and client IDs still
        /// differ per row. No page field is assigned here, so page code has to reach the checkbox
        /// through the row, for example with FindControl("chkItem").
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control84() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            #line 60 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            #line 60 "appraisal target.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 60 "appraisal target.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 60 "appraisal target.aspx"
            // The shared ID is what per-row lookups match, so renaming it means changing every
            // FindControl call that uses this name.
            __ctrl.ID = "chkItem";
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                46201,
                44,
                false};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing indentation after chkItem, which closes the content of one item cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control85() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 64 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                    ");
            
            #line default
            #line hidden
            #line 64 "appraisal target.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                46245,
                86,
                true};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Item template body for the checkbox column. The grid calls it once per data row with
        /// that row's cell as __ctrl, and it adds indentation, a new chkItem checkbox and trailing
        /// indentation in that order. Every Control implements IParserAccessor, so the cast holds
        /// for any container. AddParsedSubObject appends each child to the container's Controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control82(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            global::System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control83();
            
            #line 1 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.CheckBox __ctrl3 = this.__BuildControl__control84();
            
            #line 1 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control85();
            
            #line 1 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl4);
        }
        
        /// <summary>
        /// Indentation before chkAll in the header cell of the checkbox column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control87() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 76 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                        ");
            
            #line default
            #line hidden
            #line 76 "appraisal target.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                46448,
                90,
                true};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the header checkbox chkAll. There is one per header row, and no page field is
        /// assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control88() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            #line 77 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            #line 77 "appraisal target.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 77 "appraisal target.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 77 "appraisal target.aspx"
            __ctrl.ID = "chkAll";
            
            #line default
            #line hidden
            #line 77 "appraisal target.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onclick", "chkAllBox(this, \'GridView1\')");
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                46538,
                82,
                false};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing indentation after chkAll in the header cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control89() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 80 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                    ");
            
            #line default
            #line hidden
            #line 80 "appraisal target.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                46620,
                86,
                true};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Header template body for the checkbox column. It is called for the header row only and
        /// adds indentation, chkAll and indentation to the header cell in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control86(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            global::System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control87();
            
            #line 1 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.CheckBox __ctrl3 = this.__BuildControl__control88();
            
            #line 1 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control89();
            
            #line 1 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl4);
        }
        
        /// <summary>
        /// Defines the grid's first column. Its item template runs __BuildControl__control82 for
        /// each data row and its header template runs __BuildControl__control86 for the header row.
        /// The item template uses the bindable builder with a null extract method, so no values are
        /// pulled back out of the row for two-way binding. The header uses the plain template
        /// builder because it binds no data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control81() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            #line 57 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            #line 57 "appraisal target.aspx"
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control82), null);
            
            #line default
            #line hidden
            #line 74 "appraisal target.aspx"
            __ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control86));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Defines the grid's second column, headed Edit. It renders an image button per row
        /// showing ~/Images/ico_edit16.gif, and the ~ resolves against the application root. The
        /// button issues the Select command: GridView1 sets SelectedIndex to that row, applies
        /// SelectedRowStyle and raises SelectedIndexChanged, which is wired to
        /// GridView1_SelectedIndexChanged. Selecting a row does not itself put the row into edit
        /// mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField __BuildControl__control90() {
            global::System.Web.UI.WebControls.CommandField __ctrl;
            #line 92 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.WebControls.CommandField();
            
            #line default
            #line hidden
            #line 93 "appraisal target.aspx"
            __ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            
            #line default
            #line hidden
            #line 92 "appraisal target.aspx"
            __ctrl.HeaderText = "Edit";
            
            #line default
            #line hidden
            #line 95 "appraisal target.aspx"
            __ctrl.SelectImageUrl = "~/Images/ico_edit16.gif";
            
            #line default
            #line hidden
            #line 94 "appraisal target.aspx"
            // With ButtonType.Image, the select text serves as the image button's alternate text.
            __ctrl.SelectText = " Edit ";
            
            #line default
            #line hidden
            #line 96 "appraisal target.aspx"
            __ctrl.ShowSelectButton = true;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Indentation before lblTransNo in each cell of the hidden TargetTransNo column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control93() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 128 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                        ");
            
            #line default
            #line hidden
            #line 128 "appraisal target.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                47351,
                90,
                true};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the lblTransNo label for one row and subscribes __DataBinding__control94, so its
        /// text is filled only when the row is data-bound. No page field is assigned, so code
        /// reaches it through the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control94() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 129 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 129 "appraisal target.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 129 "appraisal target.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 129 "appraisal target.aspx"
            __ctrl.ID = "lblTransNo";
            
            #line default
            #line hidden
            // A second reference to the same label is used to attach the handler; the object and
            // its settings are unchanged.
            System.Web.UI.WebControls.Label __ctrl5;
            #line 129 "appraisal target.aspx"
            __ctrl5 = __ctrl;
            
            #line default
            #line hidden
            #line 129 "appraisal target.aspx"
            __ctrl5.DataBinding += new System.EventHandler(this.__DataBinding__control94);
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                47441,
                89,
                false};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }

        /// <summary>
        /// Fills lblTransNo with the TargetTransNo value of the row being bound. this.Eval reads
        /// the data item the page is currently binding, which exists only during the grid's
        /// binding, so calling this outside data binding throws. A data item without a
        /// TargetTransNo field also makes Eval throw, so the grid's query must return that column.
        /// Convert.ToString turns null or DBNull into an empty string.
        /// </summary>
        public void __DataBinding__control94(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            global::System.Web.UI.IDataItemContainer container;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            // The cast requires the label's binding container to implement IDataItemContainer,
            // which GridViewRow does; placing the label under another kind of container would
            // throw InvalidCastException.
            container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            #line 129 "appraisal target.aspx"
            // Numbers and dates are formatted by the server's current culture. For example, a
            // decimal 1234.5 becomes "1234,5" under a culture that uses a comma as the decimal
            // separator.
            target.Text = System.Convert.ToString(this.Eval("TargetTransNo"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden

        }

        /// <summary>
        /// Trailing indentation after lblTransNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control95() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 133 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                    ");
            
            #line default
            #line hidden
            #line 133 "appraisal target.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                47530,
                86,
                true};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Item template body for the hidden TargetTransNo column, called once per data row. It
        /// adds indentation, a fresh lblTransNo label and indentation in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control92(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control93();
            
            #line 1 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControl__control94();
            
            #line 1 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control95();
            
            #line 1 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl8);
        }
        
        /// <summary>
        /// Defines the grid's third column, which carries TargetTransNo. With Visible false the
        /// column is left out of the rendered table, but each row still runs its template and binds
        /// its label. The value is therefore available on the server from the row's controls while
        /// never appearing in the table the browser shows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control91() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            #line 127 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            #line 127 "appraisal target.aspx"
            // Bindable builder with a null extract method, matching the checkbox column: values
            // are bound in but not collected back.
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control92), null);
            
            #line default
            #line hidden
            #line 127 "appraisal target.aspx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Indentation before lblPeriodId in each cell of the hidden PeriodId column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control98() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 141 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                        ");
            
            #line default
            #line hidden
            #line 141 "appraisal target.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                47950,
                90,
                true};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the lblPeriodId label for one row and hooks __DataBinding__control99 so its text
        /// comes from the row's PeriodId value when the row binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control99() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 142 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 142 "appraisal target.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 142 "appraisal target.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 142 "appraisal target.aspx"
            __ctrl.ID = "lblPeriodId";
            
            #line default
            #line hidden
            // Second reference to the same label, used only to attach the binding handler.
            System.Web.UI.WebControls.Label __ctrl9;
            #line 142 "appraisal target.aspx"
            __ctrl9 = __ctrl;
            
            #line default
            #line hidden
            #line 142 "appraisal target.aspx"
            __ctrl9.DataBinding += new System.EventHandler(this.__DataBinding__control99);
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                48040,
                85,
                false};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }

        /// <summary>
        /// Fills lblPeriodId with the PeriodId of the row being bound. As with TargetTransNo, Eval
        /// needs an active binding context and a PeriodId field in the data item, or it throws.
        /// Null or DBNull gives an empty string, and numbers format by the server culture, so a
        /// PeriodId of 12 becomes "12".
        /// </summary>
        public void __DataBinding__control99(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            global::System.Web.UI.IDataItemContainer container;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            // The cast holds because the label sits in a GridViewRow, which implements
            // IDataItemContainer.
            container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            #line 142 "appraisal target.aspx"
            target.Text = System.Convert.ToString(this.Eval("PeriodId"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden

        }

        /// <summary>
        /// Trailing indentation after lblPeriodId.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control100() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 146 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                    ");
            
            #line default
            #line hidden
            #line 146 "appraisal target.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                48125,
                86,
                true};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Item template body for the hidden PeriodId column. It adds indentation, a new
        /// lblPeriodId label and indentation for each data row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control97(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            global::System.Web.UI.LiteralControl __ctrl10 = this.__BuildControl__control98();
            
            #line 1 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.WebControls.Label __ctrl11 = this.__BuildControl__control99();
            
            #line 1 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.LiteralControl __ctrl12 = this.__BuildControl__control100();
            
            #line 1 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl12);
        }
        
        /// <summary>
        /// Defines the grid's fourth column, a hidden carrier of PeriodId. Like the TargetTransNo
        /// column, it is not rendered, but its label is still created and bound for every row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control96() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            #line 140 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            #line 140 "appraisal target.aspx"
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control97), null);
            
            #line default
            #line hidden
            #line 140 "appraisal target.aspx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Indentation before lblEmpCode in each cell of the hidden emp_code column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control103() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 154 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                        ");
            
            #line default
            #line hidden
            #line 154 "appraisal target.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                48545,
                90,
                true};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the lblEmpCode label for one row and hooks __DataBinding__control104 so it
        /// receives the row's emp_code value during binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control104() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 155 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 155 "appraisal target.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 155 "appraisal target.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 155 "appraisal target.aspx"
            __ctrl.ID = "lblEmpCode";
            
            #line default
            #line hidden
            // Second reference to the same label, used only to attach the binding handler.
            System.Web.UI.WebControls.Label __ctrl13;
            #line 155 "appraisal target.aspx"
            __ctrl13 = __ctrl;
            
            #line default
            #line hidden
            #line 155 "appraisal target.aspx"
            __ctrl13.DataBinding += new System.EventHandler(this.__DataBinding__control104);
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                48635,
                85,
                false};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }

        /// <summary>
        /// Fills lblEmpCode with the emp_code of the row being bound. The field name is matched
        /// against the data item, so the query must return a column named emp_code or Eval throws.
        /// A null or DBNull code becomes an empty string rather than causing an error.
        /// </summary>
        public void __DataBinding__control104(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            global::System.Web.UI.IDataItemContainer container;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            // Requires the label's binding container to be a data item container; in a grid row it
            // is the GridViewRow.
            container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            #line 155 "appraisal target.aspx"
            target.Text = System.Convert.ToString(this.Eval("emp_code"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden

        }

        /// <summary>
        /// Trailing indentation after lblEmpCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control105() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 159 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                    ");
            
            #line default
            #line hidden
            #line 159 "appraisal target.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                48720,
                86,
                true};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Item template body for the hidden emp_code column. It adds indentation, a new lblEmpCode
        /// label and indentation for each data row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control102(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            global::System.Web.UI.LiteralControl __ctrl14 = this.__BuildControl__control103();
            
            #line 1 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl14);
            global::System.Web.UI.WebControls.Label __ctrl15 = this.__BuildControl__control104();
            
            #line 1 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl15);
            global::System.Web.UI.LiteralControl __ctrl16 = this.__BuildControl__control105();
            
            #line 1 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl16);
        }
        
        /// <summary>
        /// Defines the grid's fifth column, a hidden carrier of emp_code, built the same way as the
        /// other two hidden columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control101() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            #line 153 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            #line 153 "appraisal target.aspx"
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control102), null);
            
            #line default
            #line hidden
            #line 153 "appraisal target.aspx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills GridView1's Columns in display order: checkbox column, Edit column, then the
        /// hidden TargetTransNo, PeriodId and emp_code columns. A row's Cells follow this order, so
        /// the hidden values sit in cells 2, 3 and 4 and the checkbox in cell 0. Inserting,
        /// removing or reordering a field shifts those positions for any code that reads cells by
        /// index.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control80(global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            global::System.Web.UI.WebControls.TemplateField __ctrl1 = this.__BuildControl__control81();
            
            #line 58 "appraisal target.aspx"
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.CommandField __ctrl2 = this.__BuildControl__control90();
            
            #line 90 "appraisal target.aspx"
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.TemplateField __ctrl3 = this.__BuildControl__control91();
            
            #line 99 "appraisal target.aspx"
            __ctrl.Add(__ctrl3);
            global::System.Web.UI.WebControls.TemplateField __ctrl4 = this.__BuildControl__control96();
            
            #line 126 "appraisal target.aspx"
            __ctrl.Add(__ctrl4);
            global::System.Web.UI.WebControls.TemplateField __ctrl5 = this.__BuildControl__control101();
            
            #line 152 "appraisal target.aspx"
            __ctrl.Add(__ctrl5);
        }
        
        /// <summary>
        /// Footer row style: white background and text colour FromArgb(0, 0, 102), which is
        /// #000066.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control106(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 167 "appraisal target.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 166 "appraisal target.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Every data row gets the tablerow CSS class. No alternating-row style is set here, so
        /// alternating rows look the same as the others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control107(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 170 "appraisal target.aspx"
            __ctrl.CssClass = "tablerow";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Style for the row chosen with the Edit column's select button. The SpineSelectorRowstyle
        /// class is merged over the normal row style, so that row is the only one marked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control108(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 171 "appraisal target.aspx"
            __ctrl.CssClass = "SpineSelectorRowstyle";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Pager row style: white background, #000066 text and left alignment, the same colours as
        /// the footer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control109(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 172 "appraisal target.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 172 "appraisal target.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            
            #line default
            #line hidden
            
            #line 172 "appraisal target.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Header row style: SpineTDLight class, bold white text and a 25-pixel height.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control110(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 173 "appraisal target.aspx"
            __ctrl.CssClass = "SpineTDLight";
            
            #line default
            #line hidden
            
            #line 173 "appraisal target.aspx"
            // Reading Font creates the style's font settings if needed, so Bold can be set
            // directly.
            __ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 172 "appraisal target.aspx"
            // Parsing with the invariant culture makes "25px" always mean 25 pixels, whatever the
            // server's culture.
            __ctrl.Height = System.Web.UI.WebControls.Unit.Parse("25px", global::System.Globalization.CultureInfo.InvariantCulture);
            
            #line default
            #line hidden
            
            #line 174 "appraisal target.aspx"
            __ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates GridView1, the table of appraisal targets inside ListView1, and stores it in the
        /// page field. Paging is off, so every row SqlDataSource1 returns appears on one page. The
        /// grid binds itself through DataSourceID when it needs data, so showing rows needs no
        /// explicit DataBind call. Columns and row styles are filled by helper builders before the
        /// event handlers are attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView __ctrl;
            #line 50 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.WebControls.GridView();
            
            #line default
            #line hidden
            this.GridView1 = __ctrl;
            
            #line 50 "appraisal target.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            __ctrl.ID = "GridView1";
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            __ctrl.AllowPaging = false;
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            // FromArgb(204, 204, 204) is #cccccc, the same colour and 1px width as the inline
            // border style set below on each side.
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            __ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Parse("1px", global::System.Globalization.CultureInfo.InvariantCulture);
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            __ctrl.CellPadding = 3;
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            // The data source is looked up by this ID when the grid binds, not now. SqlDataSource1
            // can therefore be built after the grid in ListView1. It must be findable from the
            // grid's naming container, and renaming it requires changing this string.
            __ctrl.DataSourceID = "SqlDataSource1";
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            // An HTML table's height acts as a minimum, so with 1px the grid is as tall as its
            // rows need.
            __ctrl.Height = System.Web.UI.WebControls.Unit.Parse("1px", global::System.Globalization.CultureInfo.InvariantCulture);
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            // Fixed width of 735 pixels, parsed with the invariant culture like the other sizes.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("735px", global::System.Globalization.CultureInfo.InvariantCulture);
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            __ctrl.CssClass = "tblGrid1";
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            // Adds the five declared columns. The calls that follow fill style objects the grid
            // already owns rather than replacing them.
            this.__BuildControl__control80(__ctrl.Columns);
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            this.__BuildControl__control106(__ctrl.FooterStyle);
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            this.__BuildControl__control107(__ctrl.RowStyle);
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            this.__BuildControl__control108(__ctrl.SelectedRowStyle);
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            this.__BuildControl__control109(__ctrl.PagerStyle);
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            this.__BuildControl__control110(__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            // DataBound fires once after all rows are created and bound. RowDataBound fires for
            // each row, including the header, after that row's templates and label bindings have
            // run, so its handler can already read lblTransNo, lblPeriodId and lblEmpCode from a
            // data row.
            __ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            // SelectedIndexChanged is raised after a row's Edit image button selects it, with
            // SelectedIndex already set to that row.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
            
            #line default
            #line hidden
            #line 50 "appraisal target.aspx"
            __ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                44966,
                4825,
                false};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes what __BuildControl__control79 opened around the grid: the three divs, the
        /// padTop10 cell and its row. It then opens a new row and cell that stay open until
        /// __BuildControl__control112.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control111() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    </div>\r\n                                " +
                    "                                </div>\r\n                                                            </div>\r" +
                    "\n                                                        </td>\r\n                                                  " +
                    "  </tr>\r\n                                                    <tr>\r\n                          " +
                    "                              <td>\r\n                                                            ");
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                49791,
                520,
                true};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource1 and stores it in the page field. Only the ID is set here, and
        /// GridView1 finds this control through its DataSourceID when it binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource __ctrl;
            #line 179 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            #line default
            #line hidden
            // The field gives page code a direct handle to the data source that GridView1 reads
            // through its DataSourceID.
            this.SqlDataSource1 = __ctrl;
            
            #line 179 "appraisal target.aspx"
            __ctrl.ID = "SqlDataSource1";
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                50311,
                74,
                false};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the cell and row opened by __BuildControl__control111, then the enclosing table,
        /// cell, row and outer table, ending ListView1's HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control112() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                    </table>
                                ");
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                50385,
                358,
                true};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates ListView1, a View, and fills it with its children in markup order. A View
        /// renders its children only while it is the active view of its MultiView. When another
        /// view is active, everything here, including GridView1 and its messages, is left out of
        /// the page output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlListView1() {
            global::System.Web.UI.WebControls.View __ctrl;
            #line 41 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.WebControls.View();
            
            #line default
            #line hidden
            this.ListView1 = __ctrl;
            
            #line 41 "appraisal target.aspx"
            __ctrl.ID = "ListView1";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Children are added in this order and render in this order: literals interleave with
            // pnlAppr, pnlEmp, MultiView2, lblErrMsg0, lblMsg10, lblMsg30, GridView1 and
            // SqlDataSource1. Swapping the literals around the grid would break the HTML nesting
            // they open and close.
            global::System.Web.UI.LiteralControl __ctrl17 = this.__BuildControl__control12();
            
            #line 1 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl17);
            global::System.Web.UI.WebControls.Panel __ctrl18 = this.__BuildControlpnlAppr();
            
            #line 42 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl18);
            global::System.Web.UI.LiteralControl __ctrl19 = this.__BuildControl__control50();
            
            #line 43 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl19);
            global::System.Web.UI.WebControls.Panel __ctrl20 = this.__BuildControlpnlEmp();
            
            #line 46 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl20);
            global::System.Web.UI.LiteralControl __ctrl21 = this.__BuildControl__control62();
            
            #line 47 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl21);
            global::System.Web.UI.LiteralControl __ctrl22 = this.__BuildControl__control63();
            
            #line 48 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl22);
            global::System.Web.UI.WebControls.MultiView __ctrl23 = this.__BuildControlMultiView2();
            
            #line 49 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl23);
            global::System.Web.UI.LiteralControl __ctrl24 = this.__BuildControl__control74();
            
            #line 61 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl24);
            global::System.Web.UI.LiteralControl __ctrl25 = this.__BuildControl__control75();
            
            #line 66 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl25);
            global::System.Web.UI.WebControls.Label __ctrl26 = this.__BuildControllblErrMsg0();
            
            #line 68 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl26);
            global::System.Web.UI.LiteralControl __ctrl27 = this.__BuildControl__control76();
            
            #line 68 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl27);
            global::System.Web.UI.WebControls.Label __ctrl28 = this.__BuildControllblMsg10();
            
            #line 70 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl28);
            global::System.Web.UI.LiteralControl __ctrl29 = this.__BuildControl__control77();
            
            #line 70 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl29);
            global::System.Web.UI.WebControls.Label __ctrl30 = this.__BuildControllblMsg30();
            
            #line 72 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl30);
            global::System.Web.UI.LiteralControl __ctrl31 = this.__BuildControl__control78();
            
            #line 72 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl31);
            global::System.Web.UI.LiteralControl __ctrl32 = this.__BuildControl__control79();
            
            #line 74 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl32);
            // GridView1 must come after the opening literal __BuildControl__control79 and before
            // the closing literal __BuildControl__control111 so it lands inside the div
            // containers.
            global::System.Web.UI.WebControls.GridView __ctrl33 = this.__BuildControlGridView1();
            
            #line 75 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl33);
            global::System.Web.UI.LiteralControl __ctrl34 = this.__BuildControl__control111();
            
            #line 99 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl34);
            // The data source renders no visible output, so its position affects only ordering
            // within Controls, not the look of the page.
            global::System.Web.UI.WebControls.SqlDataSource __ctrl35 = this.__BuildControlSqlDataSource1();
            
            #line 100 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl35);
            global::System.Web.UI.LiteralControl __ctrl36 = this.__BuildControl__control112();
            
            #line 101 "appraisal target.aspx"
            __parser.AddParsedSubObject(__ctrl36);
            #line 1 "appraisal target.aspx"
            // Trace data for the whole View, passed after all children are added.
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                27422,
                23332,
                false};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace placed after ListView1 ends.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control113() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 43 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line default
            #line hidden
            #line 43 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                50754,
                34,
                true};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Opens a div that holds lblErrMsg, lblMsg1 and lblMsg3; __BuildControl__control117 closes
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control114() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <div>\r\n                                        ");
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                50828,
                85,
                true};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the lblErrMsg label, stored in its page field and shown in red, which keeps
        /// errors apart from the #006699 message labels. Its skin is applied before the ID and
        /// colour so the red is not replaced by the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 44 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lblErrMsg = __ctrl;
            
            #line 44 "appraisal target.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 44 "appraisal target.aspx"
            __ctrl.ID = "lblErrMsg";
            
            #line default
            #line hidden
            #line 44 "appraisal target.aspx"
            __ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                50913,
                69,
                false};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Line break and indentation between lblErrMsg and lblMsg1 inside the div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control115() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                50982,
                42,
                true};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the lblMsg1 label in the same #006699 colour as the other message labels, stored
        /// in its page field before being configured.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsg1() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 1 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lblMsg1 = __ctrl;
            
            #line 45 "appraisal target.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 45 "appraisal target.aspx"
            __ctrl.ID = "lblMsg1";
            
            #line default
            #line hidden
            #line 45 "appraisal target.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                51024,
                71,
                false};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Line break and indentation between lblMsg1 and lblMsg3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control116() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                51095,
                42,
                true};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the lblMsg3 label, stored in its page field, skinned first and then given its ID
        /// and the #006699 message colour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsg3() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 46 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lblMsg3 = __ctrl;
            
            #line 46 "appraisal target.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 46 "appraisal target.aspx"
            __ctrl.ID = "lblMsg3";
            
            #line default
            #line hidden
            #line 46 "appraisal target.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                51137,
                71,
                false};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the div around the error and message labels, then opens a table, row and cell.
        /// These tags stay open for the content that follows, so this literal must be followed by
        /// the matching closing HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control117() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "appraisal target.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl(@"
                                    </div>
                                    <table>
                                        <tr>
                                            <td>
                                                ");
            
            #line default
            #line hidden
            #line 1 "appraisal target.aspx"
            object[] __objectArray = new object[] {
                __ctrl,
                null,
                51208,
                235,
                true};
            __PageInspector_SetTraceData(__objectArray);
            return __ctrl;
        }
    }
}
#pragma warning restore 1591
