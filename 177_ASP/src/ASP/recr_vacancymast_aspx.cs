/*
 * Builds one part of a vacancy master page's control tree: a notes row, a row of layout markup
 * around a hidden email button, a search panel with a field dropdown, a search box and three
 * status radio buttons, an error message panel, and the opening of a per-item block that shows a
 * job title. Each builder creates one control, sets its ID, skin, style and event handlers, and
 * returns it; most server controls are also stored in a field on this page. Container builders
 * call their child builders in markup order and add each result with
 * IParserAccessor.AddParsedSubObject, so call order is render order.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Security;
    using System.Drawing;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Page class that inherits the vacancyMast page behaviour and gains its control tree from the
    /// private builder methods below; every builder is marked DebuggerNonUserCode, so the debugger
    /// steps over them by default.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class recr_vacancymast_aspx : global::vacancyMast, IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"" +
                    "height: 20px\">\r\n                <td></td>\r\n            </tr>\r\n            <tr>" +
                    "\r\n                <td>\r\n                    ");
            // TemplateControl is set to this page, so the literal treats this page as its
            // containing template; of the literals here, only some set it, and those nested inside
            // other builders' containers mostly leave it unset.
            __ctrl.TemplateControl = this;
            // Hands the new control to __PageInspector_SetTraceData with a null, two fixed
            // integers and a flag; across this class the flag is true for every literal and false
            // for every server control, and ListItems are never passed.
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 37512, 189, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38254, 30, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38350, 34, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38420, 132, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                <div class=\"NoteHead\">\r\n                                                    Note *\r\n                                                </div>\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38658, 238, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    Records are filters as per Data Access Control restriction.\r\n                                                    <br />\r\n                                                    Data Access Control restriction will be applicable to Vacancy Requester Masters(Grade, Branch etc.)\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38947, 376, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivNotes() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divNotes = __ctrl;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "NoteBody");
            __ctrl.ID = "divNotes";
            // Only the note text literal is added, so the div contains exactly that text and
            // nothing else.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control45();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38896, 433, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 39329, 46, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control43() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "padding-left: 0");
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control44();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControldivNotes();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control46();
            __parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38630, 750, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control42(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control43();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrNotes() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trNotes = __ctrl;
            __ctrl.ID = "trNotes";
            // Cells are added after the ID is set, through the row's own Cells collection, which
            // the row exposes for exactly this purpose.
            this.__BuildControl__control42(__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 38552, 875, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            <td class=\"tdNoLeft\">\r\n                                                <table cellpadding=\"0\" cellspacing=\"0\">\r\n                                                    <tr>\r\n                                                        <td style=\"padding-left: 0px\">\r\n                                                            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 39427, 410, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td class=\"tdNoRight\">\r\n                                                            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 40920, 205, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td class=\"tdNoLeft\">\r\n                                                            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 42118, 204, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgEmail() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgEmail = __ctrl;
            // The stylesheet skin is applied before the properties below are set, so any value set
            // after this line overrides what the skin supplies for the same property.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "imgEmail";
            __ctrl.Visible = false;
            __ctrl.ToolTip = "Send Email";
            // The leading tilde makes ImageUrl resolve against the application root, so the icon
            // path stays correct whatever folder the page is served from.
            __ctrl.ImageUrl = "~/Images/ico_email16.gif";
            // A click on the rendered button posts the form back and runs btnEmail_Click through
            // this page.
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnEmail_Click);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 42322, 211, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 42533, 62, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 42869, 121, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                            <td align=\"right\">\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 43356, 471, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 43866, 62, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 44688, 187, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 45561, 362, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 50577, 38, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 50631, 38, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 53716, 82, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 53869, 42, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 53934, 42, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                                                ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 54112, 52, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <div class=\"tdNoLeft search-box-container margin-left\">\r\n                                                        Search with\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 54224, 232, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control65() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "JobHead";
            __ctrl.Text = "Job Title";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control66() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "JobDesc";
            __ctrl.Text = "Job Desc";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control67() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "Location";
            __ctrl.Text = "Location";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control68() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "NoPost";
            __ctrl.Text = "Post";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control69() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "DatePosted";
            __ctrl.Text = "Post Date";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control64(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control65();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control66();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control67();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4 = this.__BuildControl__control68();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.ListItem __ctrl5 = this.__BuildControl__control69();
            __ctrl.Add(__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpSearchWith() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpSearchWith = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "drpSearchWith";
            __ctrl.AutoPostBack = true;
            // Options are added before the handler is attached; filling Items here does not raise
            // SelectedIndexChanged, which fires only on a postback with a changed selection.
            this.__BuildControl__control64(__ctrl.Items);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.drpSearchWith_SelectedIndexChanged);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 54456, 761, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control70() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 55217, 58, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSummarySerach() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSummarySerach = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtSummarySerach";
            __ctrl.CssClass = "search-box-SearchContainer";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "width: 40%;");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("placeholder", "Search..");
            // With AutoPostBack on, the browser submits the form when the box's value changes, and
            // TextChanged runs only if the posted text differs from the previous value, so
            // resubmitting the same text raises no event.
            __ctrl.AutoPostBack = true;
            __ctrl.TextChanged += new System.EventHandler(this.txtSummarySerach_TextChanged);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 55275, 210, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control71() {
            System.Web.UI.LiteralControl __ctrl;
            // Closes the search div and opens the divStatus block that holds the three status
            // radio buttons.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                    <div class=\"divStatus\">\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 55485, 195, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControlrdobtnOpen() {
            System.Web.UI.WebControls.RadioButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rdobtnOpen = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rdobtnOpen";
            __ctrl.Text = "Open";
            __ctrl.GroupName = "status";
            // Each radio button posts back as soon as it is clicked, so a filter change takes
            // effect without a separate submit.
            __ctrl.AutoPostBack = true;
            __ctrl.CheckedChanged += new System.EventHandler(this.rdobtnOpen_CheckedChanged);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 55680, 146, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control72() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 55826, 58, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControlrdobtnClosed() {
            System.Web.UI.WebControls.RadioButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rdobtnClosed = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rdobtnClosed";
            __ctrl.Text = "Closed";
            __ctrl.GroupName = "status";
            __ctrl.AutoPostBack = true;
            __ctrl.CheckedChanged += new System.EventHandler(this.rdobtnClosed_CheckedChanged);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 55884, 152, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 56036, 58, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControlrdobtnAll() {
            System.Web.UI.WebControls.RadioButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rdobtnAll = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rdobtnAll";
            __ctrl.Text = "All";
            __ctrl.GroupName = "status";
            __ctrl.AutoPostBack = true;
            __ctrl.CheckedChanged += new System.EventHandler(this.rdobtnAll_CheckedChanged);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 56094, 143, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control74() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 56237, 110, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlSearch() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlSearch = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "pnlSearch";
            __ctrl.CssClass = "bgColor";
            // Children are added in this exact order: prompt, dropdown, spacing, search box,
            // status div opening, Open, spacing, Closed, spacing, All, div closing; changing the
            // order breaks the div nesting in the literal markup.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control63();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControldrpSearchWith();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control70();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltxtSummarySerach();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control71();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.RadioButton __ctrl6 = this.__BuildControlrdobtnOpen();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control72();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.RadioButton __ctrl8 = this.__BuildControlrdobtnClosed();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control73();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.RadioButton __ctrl10 = this.__BuildControlrdobtnAll();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control74();
            __parser.AddParsedSubObject(__ctrl11);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 54164, 2195, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                                                ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 56359, 52, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control76() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 56511, 54, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg10() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg10 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblMsg10";
            // Bold is set off and the colour set to RGB 0,102,153 after the skin is applied, so
            // these values win over any skin settings for the same properties.
            __ctrl.Font.Bold = false;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 56565, 90, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 56655, 50, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlErrMessage() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlErrMessage = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "pnlErrMessage";
            __ctrl.CssClass = "padTop10 padBotm10 margin-left margin-rigth";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control76();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblMsg10();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control77();
            __parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 56411, 306, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control78() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                                                ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 56717, 52, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control80() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 56941, 54, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control79(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control80();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control82() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <div class=\"FullWidth\">\r\n                                                            <div class=\"table-row\">\r\n                                                                <div style=\"width: 40%;\" class=\"table-cell\">\r\n                                                                    <table class=\"margin-left\">\r\n                                                                        <tr>\r\n                                                                            <td>Job Title :\r\n                                                                                ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 57080, 626, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control83() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblJobTitle";
            __ctrl.Font.Bold = true;
            __ctrl.CssClass = "nowrapWords";
            // The text is filled only when data binding runs on this label, through
            // __DataBinding__control83; before binding it stays empty.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control83);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 57706, 124, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Sets the label's text from the current data item during binding; for an item whose
        /// JobHead is "Accountant" the label shows "Accountant".
        /// </summary>
        public void __DataBinding__control83(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label t = ((System.Web.UI.WebControls.Label)(sender));
            // The cast requires the label's binding container to be a RepeaterItem and throws
            // InvalidCastException if the label is bound anywhere else.
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(t.BindingContainer));
            // Eval reads the JobHead field from the page's current data item; Convert.ToString
            // turns a null or DBNull value into an empty string, so a missing title shows as blank
            // text rather than failing.
            t.Text = System.Convert.ToString(this.Eval("JobHead"), CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control84() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        ");
            // Sets TemplateControl to this page, as the other literals of the per-item block do.
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 57830, 236, true });
            return __ctrl;
        }
    }
}
