/*
 * Builds one stretch of the appraisal-target page's control tree: the remaining-weight label and
 * hidden field, two action buttons, the literal table and div markup around them, and the column
 * definitions and row templates of a data grid. Each builder method creates one control, applies
 * the page's stylesheet skin before its own property settings so those settings win, and returns
 * it to its caller. Four of them also store the control in a page field (lblRemainingWtg,
 * hdnRemainingWtg, btnCopyValue, btnMarkAllYes) so page code can reach it. The field builders do
 * not create row controls themselves. They wrap template-building methods in delegates, and the
 * host control runs those delegates for the header and for each data row. The DataBinding handlers
 * then fill each row's labels and text boxes from the current data item through Eval.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Services;
    using System.Drawing;
    
    
    public partial class pms_appraisaltarget_aspx : global::PMS_AppraisalTarget, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the label that shows remaining weight, stores it in lblRemainingWtg and returns
        /// it to the caller, which places it in the tree. DebuggerNonUserCode makes the debugger
        /// step over this method, as with every builder here. A label's text travels between
        /// requests only through view state, not through posted form data, so anything client
        /// script writes into it is lost on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblRemainingWtg() {
            // Local holder for the new control. It is assigned, configured step by step and
            // finally returned, the same pattern every builder here follows.
            System.Web.UI.WebControls.Label __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // The page field is set before the skin and properties are applied, so it refers to
            // the very instance that is configured below and later added to the tree. Each run of
            // this builder replaces the field's reference.
            this.lblRemainingWtg = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // The theme skin is applied first. Text and ID, assigned after it, therefore override
            // anything the skin sets for labels.
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Starts empty, so the label renders as an empty span until page code or client script
            // supplies the remaining weight.
            __ctrl.Text = "";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ID = "lblRemainingWtg";
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // The finished control is handed to __PageInspector_SetTraceData just before it is
            // returned. Literal builders pass true as the last value and server-control builders
            // pass false.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 71413, 67, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that sits between the remaining-weight label and the hidden field, so
        /// both render on separate source lines inside the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control171() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 71480, 50, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field that pairs with lblRemainingWtg. A HiddenField renders an input
        /// of type hidden whose Value is posted with the form, so a number written by client script
        /// reaches the server on the next postback. No Value is set here, so it starts as an empty
        /// string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRemainingWtg() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Stored in the page field hdnRemainingWtg so page code can read the posted Value or
            // preset it before rendering.
            this.hdnRemainingWtg = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // The ID is the key used to match posted form data back to this control. Renaming it
            // breaks the round trip of the hidden value and any client script that locates the
            // field by ID.
            __ctrl.ID = "hdnRemainingWtg";
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 71530, 55, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control172() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Raw markup that closes the cell holding the remaining-weight pair and leaves
            // indentation before the next cell.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            ");
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 71585, 97, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control173() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Opens a right-aligned cell spanning two columns. The two buttons built next render
            // inside it.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            <td colspan=\"2\" align=\"right\">\r\n                                                ");
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 71720, 126, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the server button captioned "Copy Value to Manager Value" and stores it in
        /// btnCopyValue. OnClientClick is placed ahead of the button's own submit handling, so
        /// copyValues() runs first in the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCopyValue() {
            System.Web.UI.WebControls.Button __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.Button();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            this.btnCopyValue = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // The skin is applied before ID, CssClass, OnClientClick and Text, so those explicit
            // values override the skin's.
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ID = "btnCopyValue";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Uses the same input1 class as btnMarkAllYes and the Target Value text box, so they
            // share whatever styling that class carries.
            __ctrl.CssClass = "input1";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // The script is not written as "return copyValues()", so its result cannot cancel the
            // click. The button still submits the form afterwards unless the script stops the
            // event itself.
            __ctrl.OnClientClick = "copyValues()";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.Text = "Copy Value to Manager Value";
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 71846, 182, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control174() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 72028, 50, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the "All Yes" button as a plain HTML input rather than a Web control. Its
        /// attributes go straight into the rendered tag through IAttributeAccessor, and it is
        /// stored in btnMarkAllYes for page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton __BuildControlbtnMarkAllYes() {
            System.Web.UI.HtmlControls.HtmlInputButton __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            this.btnMarkAllYes = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "button");
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // The type attribute set just before this makes the element render as type="button".
            // Clicking it therefore submits nothing on its own. Value becomes the caption "All
            // Yes".
            __ctrl.Value = "All Yes";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // After the ID, the class attribute and an onclick attribute are written verbatim into
            // the tag. Clicking runs the client function MarkAllYes() in the browser with no
            // server round trip.
            __ctrl.ID = "btnMarkAllYes";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "input1");
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onclick", "MarkAllYes()");
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 72078, 164, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control175() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Closes the buttons' cell, row and table, then opens a new full-width table whose
            // first cell spans five columns with no left padding. The grid area below sits in that
            // cell.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                    <table width=\"100%\">\r\n                                        <tr>\r\n                                            <td style=\"padding-left: 0px\" colspan=\"5\">\r\n                                                ");
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 72242, 386, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control176() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Opens a nested full-width table with no cell padding or spacing. It starts with a
            // 10px empty spacer row, then opens a two-column cell for the grid wrapper.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                                        <tr style=\"height: 10px\">\r\n                                                            <td colspan=\"2\"></td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td colspan=\"2\">\r\n                                                                ");
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 72667, 541, true });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control178() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Opens three nested divs with the classes container-table100, wrap-table100 and
            // "table100 ver1 m-b-110". Whatever is added next renders inside all three, and
            // stylesheet rules keyed to those classes apply to it.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    <div class=\"container-table100\">\r\n                                                                        <div class=\"wrap-table100\">\r\n                                                                            <div class=\"table100 ver1 m-b-110\">\r\n                                                                                ");
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 73256, 398, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Fills in a TableItemStyle passed in by the caller rather than creating one. FromArgb(0,
        /// 0, 102) means red 0, green 0, blue 102 with full opacity, so the text is dark blue on a
        /// white background.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control179(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control183() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Indentation literal that begins the header template's content, ahead of the
            // select-all checkbox.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Ties a control created inside a template back to this page. The page is then its
            // template control, which is used for things such as resolving "~/" URLs and
            // template-relative paths, even though the control is instantiated later by the host.
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 74827, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the header's select-all checkbox. It is built fresh each time the header
        /// template is instantiated and is not stored in a page field, so page code would have to
        /// find it through the header row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control184() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // chkAll0 appears only once, in the header. The onclick attribute added next calls the
            // client function chkAllBox with this checkbox and the literal string 'GridView2', so
            // that string must match whatever the script expects to find.
            __ctrl.ID = "chkAll0";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onclick", "chkAllBox(this, \'GridView2\')");
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 74925, 83, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control185() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Trailing indentation literal that closes out the header template's content after the
            // checkbox.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 75008, 94, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the checkbox column's header. The host passes in the container,
        /// typically the header cell, and this method adds a literal, the chkAll0 checkbox and
        /// another literal to it. The order of the AddParsedSubObject calls is the order in which
        /// they render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control182(System.Web.UI.Control __ctrl) {
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control183();
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // AddParsedSubObject is reached through IParserAccessor, which every Control
            // implements. It adds the child the same way markup parsing would, putting it in the
            // container's Controls collection.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // The checkbox is built only after the leading literal has been added, which keeps the
            // whitespace before the box in the output.
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControl__control184();
            
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control185();
            
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control187() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Leading indentation for the per-row checkbox cell.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 75227, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox shown in every data row. Nothing binds its Checked value, so it
        /// starts unchecked when rows are built from data. After a postback its state comes from
        /// the posted form, provided the rows are rebuilt with the same IDs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control188() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Every row gets the ID chkItem0. The ID stays distinct in the rendered page only
            // because each row's container is a naming container that prefixes its children's IDs;
            // page code finds the box per row with FindControl("chkItem0").
            __ctrl.ID = "chkItem0";
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 75325, 45, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control189() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 75370, 94, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Item template body for the checkbox column. It runs once for each data row the host
        /// creates and adds a literal, a new chkItem0 checkbox and a closing literal to that row's
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control186(System.Web.UI.Control __ctrl) {
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control187();
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControl__control188();
            
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control189();
            
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Defines the checkbox column: a TemplateField whose header holds the select-all box and
        /// whose item cells hold one checkbox per row. Only the column definition is returned; the
        /// host builds the cells later from the two templates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control181() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.CompiledTemplateBuilder __tb;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // The header is not data-bound per item, so a plain CompiledTemplateBuilder wraps the
            // header-building method.
            __tb = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control182));
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.HeaderTemplate = __tb;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.CompiledBindableTemplateBuilder __tb1;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // The item template uses the bindable builder, but no value-extraction delegate is
            // passed (null). Nothing in it is read back through two-way binding, and the checkbox
            // state has to be read from the controls themselves.
            __tb1 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control186), null);
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ItemTemplate = __tb1;
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Defines an "Edit" column holding a Select command button. Clicking it makes the host
        /// raise its select events for that row; no edit or update buttons are enabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField __BuildControl__control190() {
            System.Web.UI.WebControls.CommandField __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.CommandField();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // With the Image button type, each row shows an image input instead of a link or push
            // button.
            __ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.HeaderText = "Edit";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // The "~/" prefix is resolved against the application root, so the image path holds on
            // any page depth.
            __ctrl.SelectImageUrl = "~/Images/Edit2.png";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // For an image button this text serves as the image's alternate text rather than a
            // visible caption.
            __ctrl.SelectText = " Edit ";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // This is the only command button switched on. Without it the column would render
            // empty cells.
            __ctrl.ShowSelectButton = true;
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control193() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Leading indentation for the Task / Measures cell.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 76195, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the image button placed in each row's Task / Measures cell. No CommandName,
        /// click handler or bound value is set here, so the button is identified on postback only
        /// through its ID within its row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control194() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Repeated in every row, like chkItem0. The row naming container keeps the rendered
            // IDs unique.
            __ctrl.ID = "imgBtnAchievementGoal";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // The "~/" path is resolved using the template control set just above, so it points
            // under the application's Images folder.
            __ctrl.ImageUrl = "~/Images/LeaveApp1.png";
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 76293, 95, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control195() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Trailing indentation after the image button.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 76388, 94, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Item template body for the Task / Measures column. It runs once per row and adds a
        /// literal, a new imgBtnAchievementGoal image button and a closing literal to the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control192(System.Web.UI.Control __ctrl) {
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control193();
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.WebControls.ImageButton __ctrl2 = this.__BuildControl__control194();
            
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control195();
            
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Defines the Task / Measures column: its item template puts the image button in each row,
        /// and its cells are centered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control191() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.CompiledBindableTemplateBuilder __tb2;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // As in the other item templates, no extraction delegate is given, because the image
            // button carries no bound value.
            __tb2 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control192), null);
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ItemTemplate = __tb2;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // DataControlField header text is written as raw markup, not encoded, so the <br />
            // splits the header over two lines: "Task /" then "Measures".
            __ctrl.HeaderText = "Task /<br />Measures";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Centers the image button in each data cell. The header alignment is left unchanged.
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control198() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Leading indentation for the hidden GoalId cell.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 76840, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the per-row label that receives the row's GoalId. It is rebuilt for every row,
        /// and its text is set only when that row is data-bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control199() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ID = "lblGoalId";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Hooks the label's DataBinding event. The handler runs when the host binds the row,
            // after the data item for that row is current; until then the label's text is empty.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control199);
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 76938, 82, false });
            return __ctrl;
        }
        /// <summary>
        /// Fills lblGoalId from the current row's data item. Container is the control's binding
        /// container cast to IDataItemContainer; that cast throws InvalidCastException if the label
        /// sits in a container without a data item.
        /// </summary>
        public void __DataBinding__control199(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label __ctrl = ((System.Web.UI.WebControls.Label)(sender));
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Page.Eval reads "GoalId" from the item currently being bound and throws if no
            // binding is in progress or the item lacks that property. Convert.ToString with the
            // current culture turns 42 into "42" and null or DBNull into an empty string.
            __ctrl.Text = System.Convert.ToString(this.Eval("GoalId"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control200() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Trailing indentation after lblGoalId.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 77020, 94, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Item template body for the GoalId column. It runs once per row and adds a literal, a new
        /// bound lblGoalId and a closing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control197(System.Web.UI.Control __ctrl) {
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control198();
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control199();
            
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control200();
            
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Defines the column that carries GoalId for each row. It has no header text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control196() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.CompiledBindableTemplateBuilder __tb3;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __tb3 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control197), null);
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ItemTemplate = __tb3;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // The whole column is left out of the rendered table. The label inside it is still
            // created and bound for each row, so the id is available to server code but is never
            // shown or sent as markup.
            __ctrl.Visible = false;
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control203() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Leading indentation for the hidden AppId cell.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 77472, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the per-row label that receives the AppId value. It follows the same pattern as
        /// lblGoalId: rebuilt per row and filled only during that row's binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control204() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ID = "lblAppId";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Attaches the handler that copies AppId into the label when the row is bound.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control204);
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 77570, 80, false });
            return __ctrl;
        }
        /// <summary>
        /// Fills lblAppId from the current row's "AppId" property, culture-formatted. For example,
        /// 7 becomes "7" and DBNull becomes "". Eval throws if the data item has no AppId property.
        /// </summary>
        public void __DataBinding__control204(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label __ctrl = ((System.Web.UI.WebControls.Label)(sender));
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.Text = System.Convert.ToString(this.Eval("AppId"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control205() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Trailing indentation after lblAppId.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 77650, 94, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Item template body for the AppId column. It runs once per row and adds a literal, a new
        /// bound lblAppId and a closing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control202(System.Web.UI.Control __ctrl) {
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control203();
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control204();
            
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control205();
            
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Defines a second column without a header, this one holding AppId for each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control201() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.CompiledBindableTemplateBuilder __tb4;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __tb4 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control202), null);
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ItemTemplate = __tb4;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Hidden like the GoalId column: not rendered, yet its label is still bound.
            __ctrl.Visible = false;
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Shows each row's GoalCategoryName under the header "Goal Category". A BoundField
        /// HTML-encodes values by default, so a name containing "&amp;" or "&lt;" displays
        /// literally rather than as markup. A missing GoalCategoryName column makes binding throw.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control206() {
            System.Web.UI.WebControls.BoundField __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.DataField = "GoalCategoryName";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.HeaderText = "Goal Category";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control209() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Leading indentation for the Target Value cell.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 78276, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the editable per-row text box for the employee's target value, pre-filled from
        /// empValue when the row binds. Nothing reads it back through binding, so page code has to
        /// find txtempValue in each row to collect edits.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control210() {
            System.Web.UI.WebControls.TextBox __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ID = "txtempValue";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Uses the shared input1 class rather than the weight boxes' apprTgtWtgVal class. Any
            // style or script that selects by apprTgtWtgVal skips these boxes.
            __ctrl.CssClass = "input1";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Rendered as a maxlength attribute, so the browser stops typing after 8 characters,
            // for example "99999.99". The server does not enforce it, and a longer bound value is
            // still shown in full.
            __ctrl.MaxLength = 8;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right");
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Fixed 100-pixel width. Together with the right-aligned style attribute set just
            // above, numbers line up at their right edge.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Registers the handler that fills the box's text from the row's empValue during
            // binding.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control210);
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 78374, 263, false });
            return __ctrl;
        }
        /// <summary>
        /// Copies the row's "empValue" into the text box using the current culture. A decimal 12.50
        /// becomes "12.50" under en-US and "12,50" under a comma-decimal culture, so code that
        /// parses the posted text must use the same culture.
        /// </summary>
        public void __DataBinding__control210(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox __ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Eval throws if the data item has no empValue property. A null or DBNull value leaves
            // the box empty rather than showing "0".
            __ctrl.Text = System.Convert.ToString(this.Eval("empValue"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control211() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Trailing indentation after the Target Value text box.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 78637, 94, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Item template body for the Target Value column. It runs once per row and adds a literal,
        /// a new txtempValue box and a closing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control208(System.Web.UI.Control __ctrl) {
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control209();
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control210();
            
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control211();
            
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Defines the Target Value column, whose rows each hold a txtempValue text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control207() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.CompiledBindableTemplateBuilder __tb5;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // No extraction delegate is supplied, so edited values are not gathered automatically
            // when the host asks for them.
            __tb5 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control208), null);
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ItemTemplate = __tb5;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.HeaderText = "Target Value";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control214() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Leading indentation for the weight cell.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 79096, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the per-row weight text box, pre-filled from CompValue when the row binds. Each
        /// row gets its own txtWtgValue, found through that row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control215() {
            System.Web.UI.WebControls.TextBox __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ID = "txtWtgValue";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // The apprTgtWtgVal class sets these boxes apart from the input1 controls, so a
            // stylesheet or script can select exactly the weight inputs of every row.
            __ctrl.CssClass = "apprTgtWtgVal";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // As with the target box, the browser caps entry at 8 characters, but the server
            // accepts longer posted text.
            __ctrl.MaxLength = 8;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right");
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Same fixed 100-pixel width as the Target Value box, which keeps both numeric columns
            // the same size.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Registers the handler that copies CompValue into the box during row binding.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control215);
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 79194, 271, false });
            return __ctrl;
        }
        /// <summary>
        /// Fills txtWtgValue from the row's "CompValue" property, not from a field named after the
        /// weight header. Convert.ToString with the current culture gives, for example, "25" for 25
        /// and "" for DBNull.
        /// </summary>
        public void __DataBinding__control215(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox __ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Eval throws if CompValue is missing from the data item, so the data source must
            // supply that column even though the header reads "Wtg Value".
            __ctrl.Text = System.Convert.ToString(this.Eval("CompValue"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control216() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Trailing indentation after the weight text box.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 79465, 94, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Item template body for the Wtg Value column. It runs once per row and adds a literal, a
        /// new txtWtgValue box and a closing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control213(System.Web.UI.Control __ctrl) {
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control214();
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control215();
            
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control216();
            
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Defines the Wtg Value column, whose rows each hold a txtWtgValue text box bound to
        /// CompValue.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control212() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.CompiledBindableTemplateBuilder __tb6;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // No extraction delegate is passed, so weight edits must also be read from the boxes
            // directly.
            __tb6 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control213), null);
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ItemTemplate = __tb6;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.HeaderText = "Wtg Value";
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Receives the Target Date column's ItemStyle and turns wrapping off, so a cell's text
        /// stays on one line however narrow the table gets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control218(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.Wrap = false;
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Shows each row's targetDt under the header "Target Date". No format string is set, so
        /// the value's default ToString under the current culture is shown; for a DateTime that
        /// includes the time part. The value is HTML-encoded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control217() {
            System.Web.UI.WebControls.BoundField __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.DataField = "targetDt";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.HeaderText = "Target Date";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Wrap is set to false directly here, and the same ItemStyle is then passed to the
            // style builder, which sets the same flag.
            __ctrl.ItemStyle.Wrap = false;
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            this.__BuildControl__control218(__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control221() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Leading indentation literal for the cell holding the IsActive label.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80326, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates a per-row label holding the row's IsActive value, bound through its DataBinding
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control222() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.ID = "lblIsActive";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Because the label is invisible, no span is rendered for it. Binding still runs for
            // invisible controls, so server code can read its Text after the row is bound.
            __ctrl.Visible = false;
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            // Attaches the handler that copies IsActive into the hidden label during row binding.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control222);
            #line default
            #line hidden
            
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80424, 102, false });
            return __ctrl;
        }
        /// <summary>
        /// Sets lblIsActive's text from the row's "IsActive" property with current-culture
        /// conversion. A bool true becomes "True", a 1 becomes "1", and DBNull becomes "". Code
        /// that compares this text must expect whichever form the data source returns.
        /// </summary>
        public void __DataBinding__control222(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label __ctrl = ((System.Web.UI.WebControls.Label)(sender));
            #line 1 "..\..\pms_appraisaltarget.aspx"
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.Text = System.Convert.ToString(this.Eval("IsActive"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// List entry displayed as "No". Its Value "0" is what the list posts back and what
        /// SelectedValue returns when it is chosen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control225() {
            System.Web.UI.WebControls.ListItem __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.Text = "No";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.Value = "0";
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// List entry displayed as "Yes". It posts the Value "1", so code checking SelectedValue
        /// for a yes answer compares against "1", not against the text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control226() {
            System.Web.UI.WebControls.ListItem __ctrl;
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.Text = "Yes";
            #line default
            #line hidden
            #line 1 "..\..\pms_appraisaltarget.aspx"
            __ctrl.Value = "1";
            #line default
            #line hidden
            return __ctrl;
        }
    }
}
